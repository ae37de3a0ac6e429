/*
 * Plays a three-place spread many times from a shuffled deck. It checks the place names, both
 * orientations, and that the card order varies.
 */
using AstroLib.AstroCards;
using AstroLib.IO;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DeckOfSixty.Tests
{
    public class SpreadTests
    {
        [Fact]
        public void SpreadPlaysOnPastTheEndOfTheShuffledDeck()
        {
            var deck = new Deck(new JsonCardReader()).Shuffle();
            var spread = new JsonSpreadReader().GetSpreads().Single(s => s.Name == "Past, Present, Future");
            var drawn = new List<Card>();

            // Twenty rounds of three places make 60 draws, so Play must rebuild the deck whenever
            // it holds fewer cards than that.
            for (int round = 0; round < 20; round++)
            {
                foreach (var place in new[] { "Past", "Present", "Future" })
                {
                    Assert.True(spread.CanPlayMoreCards);
                    drawn.Add(spread.Play(ref deck));
                    Assert.NotNull(drawn[^1]);
                    Assert.Equal(place, spread.CurrentPlaceMeaning);
                }
                Assert.False(spread.CanPlayMoreCards);
                spread.ResetSpread();
            }

            Assert.Contains(drawn, card => card.IsReversed);
            Assert.Contains(drawn, card => !card.IsReversed);
            // Chunk(6) splits the 60 draws into ten groups of six. If every group produced the
            // same name-and-element string, the card order would show no variation.
            Assert.True(drawn.Chunk(6).Select(cards => string.Join(",", cards.Select(card => card.Name + card.Element))).Distinct().Count() > 1);
        }
    }
}
