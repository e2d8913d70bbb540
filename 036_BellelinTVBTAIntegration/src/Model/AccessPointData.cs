/*
 * Holds one access point of a hub: its id, type, the ids of its swim lanes, and per-language
 * display names and posters.
 */
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class AccessPointData
    {
        /// <summary>
        /// SwimLaneIds is a public field, not a property, unlike the other members here.
        /// </summary>
        public IList<string> SwimLaneIds;

        public string Id { get; set; }

        public string Type { get; set; }

        public IDictionary<Language, string> DisplayNames { get; set; }

        public IDictionary<Language, string> Posters { get; set; }
    }
}
