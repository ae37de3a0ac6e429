/*
 * The source of cards that a Deck is built and rebuilt from.
 */
using AstroLib.AstroCards;
using System.Collections.Generic;

namespace AstroLib.CardReaders
{
    public interface ICardReader
    {
        IEnumerable<Card> GetCards();
    }
}
