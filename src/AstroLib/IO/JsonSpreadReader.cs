/*
 * Loads spreads from Data/Spreads.json under the application base directory. Each call returns new
 * Spread objects whose play count starts at zero.
 */
using AstroLib.Readers;
using AstroLib.Spreads;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace AstroLib.IO
{
    public class JsonSpreadReader : ISpreadReader
    {
        public IEnumerable<Spread> GetSpreads()
        {
            return JsonSerializer.Deserialize<List<Spread>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "Spreads.json")));
        }
    }
}
