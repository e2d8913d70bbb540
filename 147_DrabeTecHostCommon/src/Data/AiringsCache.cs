/*
 * Keeps airings in memory keyed by their Id, so code that has stored an airing can later fetch it
 * by id alone; the concurrent dictionary lets several threads add and read at once.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Host.Common.Data;

public class AiringsCache : IAiringsCache
{
    private readonly ConcurrentDictionary<string, IAiring> _cache = new();
    public void AddAiring(IAiring airing)
    {
        if (airing != null)
        {
            // An airing with an Id already stored replaces the earlier one; an airing whose Id is
            // null makes the dictionary throw.
            _cache.AddOrUpdate(airing.Id, airing, (key, oldValue) => airing);
        }
    }

    /// <summary>
    /// Each airing goes through AddAiring, so nulls inside the sequence are skipped, but a null
    /// sequence makes the foreach throw.
    /// </summary>
    public void AddAirings(IEnumerable<IAiring> airings)
    {
        foreach (var airing in airings)
        {
            AddAiring(airing);
        }
    }

    public IAiring GetAiring(string id)
    {
        // A null id returns null here, because the dictionary would throw on a null key.
        if (id != null && _cache.ContainsKey(id))
        {
            return _cache[id];
        }

        return null;
    }
}

public interface IAiringsCache
{
    void AddAiring(IAiring airing);
    void AddAirings(IEnumerable<IAiring> airings);
    IAiring GetAiring(string id);
}
