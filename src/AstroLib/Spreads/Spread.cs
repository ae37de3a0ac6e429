/*
 * A spread counts the places played and draws one card per Play. It rebuilds and reshuffles the
 * deck when the deck runs out.
 */
using AstroLib.AstroCards;
using System.Collections.Generic;

namespace AstroLib.Spreads
{
    public class Spread
    {
        private int placesPlayed;

        public string Name { get; set; }
        public List<string> Places { get; set; }

        /// <summary>
        /// Valid only after a Play: with zero places played the index is -1, and the list throws.
        /// </summary>
        public string CurrentPlaceMeaning => Places[placesPlayed - 1];

        public bool CanPlayMoreCards => placesPlayed < Places.Count;

        /// <summary>
        /// Play does not check CanPlayMoreCards. The deck is passed by ref so that a rebuilt deck
        /// replaces the caller's deck.
        /// </summary>
        public Card Play(ref Deck deck)
        {
            if (deck.IsEmpty)
            {
                deck = new Deck(deck.Reader).Shuffle();
            }

            placesPlayed++;
            return deck.Draw();
        }

        public void ResetSpread()
        {
            placesPlayed = 0;
        }
    }
}
