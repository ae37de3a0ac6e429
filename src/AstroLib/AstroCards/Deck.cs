/*
 * A stack of cards built from a reader. Shuffle reorders the cards and randomly sets each one's
 * orientation, and Draw pops from the top.
 */
using AstroLib.CardReaders;
using System;
using System.Collections.Generic;

namespace AstroLib.AstroCards
{
    public class Deck
    {
        private Stack<Card> cards;

        public Deck(ICardReader reader)
        {
            Reader = reader;
            // The stack is filled in the reader's order, so the last card read ends on top and is
            // drawn first.
            cards = new Stack<Card>(reader.GetCards());
        }

        public ICardReader Reader { get; }

        public bool IsEmpty => cards.Count == 0;

        public Deck Shuffle()
        {
            var shuffled = cards.ToArray();
            Random.Shared.Shuffle(shuffled);

            foreach (var card in shuffled)
            {
                // Each card gets an independent one-in-two chance of being reversed, which
                // overwrites its earlier orientation.
                card.IsReversed = Random.Shared.Next(2) == 1;
            }

            cards = new Stack<Card>(shuffled);
            return this;
        }

        public Card Draw()
        {
            return cards.Pop();
        }
    }
}
