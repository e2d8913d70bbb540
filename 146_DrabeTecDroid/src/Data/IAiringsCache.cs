/*
 * Stores airings one at a time or in bulk, and looks one up by its string id.
 */
using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Data
{
    public interface IAiringsCache
    {
        void AddAiring(IAiring airing);
        
        void AddAirings(IEnumerable<IAiring> airings);

        IAiring GetAiring(string id);
    }
}
