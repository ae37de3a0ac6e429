/*
 * Reads Data/Cards.json under the application base directory on every call, so each new Deck gets
 * fresh Card objects.
 */
using AstroLib.AstroCards;
using AstroLib.CardReaders;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace AstroLib.IO
{
    public class JsonCardReader : ICardReader
    {
        public IEnumerable<Card> GetCards()
        {
            return JsonSerializer.Deserialize<List<Card>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "Cards.json")));
        }
    }
}
