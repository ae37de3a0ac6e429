/*
 * The source of spread layouts, each with its places listed in order.
 */
using AstroLib.Spreads;
using System.Collections.Generic;

namespace AstroLib.Readers
{
    public interface ISpreadReader
    {
        IEnumerable<Spread> GetSpreads();
    }
}
