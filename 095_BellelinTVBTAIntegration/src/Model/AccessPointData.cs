/*
 * Plain data holder for an access point: its id, type, swim-lane ids, genres, and per-language
 * display names and posters, with no behavior of its own.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class AccessPointData
    {
        public IList<string> SwimLaneIds;
        public ISet<string> Genres;
        public string Id { get; set; }
        public AccesspointType Type { get; set; }
        public IDictionary<Selberio.Core.Language, string> DisplayNames { get; set; }
        public IDictionary<Selberio.Core.Language, string> Posters { get; set; }
    }
}
