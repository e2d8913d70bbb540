/*
 * Keeps airings in a concurrent dictionary keyed by airing Id. Null airings are skipped, and a
 * null or unknown id returns null instead of throwing.
 */
using Bellelin.TV.DomainModel;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace DrabeTec.Droid.Data
{
    public class AiringsCache : IAiringsCache
    {
        private readonly ConcurrentDictionary<string, IAiring> _cache = new ConcurrentDictionary<string, IAiring>();

        public void AddAiring(IAiring airing)
        {
            if (airing != null)
            {
                // The update delegate ignores the stored value, so the airing added last for an Id
                // replaces any earlier one.
                this._cache.AddOrUpdate(airing.Id, airing, (key, oldValue) => airing);
            }
        }

        public void AddAirings(IEnumerable<IAiring> airings)
        {
            foreach (var airing in airings)
            {
                this.AddAiring(airing);
            }
        }

        public IAiring GetAiring(string id)
        {
            if (id == null || !this._cache.ContainsKey(id))
            {
                return null;
            }

            return this._cache[id];
        }
    }
}
