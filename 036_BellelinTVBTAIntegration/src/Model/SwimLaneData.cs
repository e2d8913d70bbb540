/*
 * Settings for one swim lane: visibility and opt-in flags, cache duration bounds, an item limit,
 * per-language names, and the queries that supply its items and its start and end tiles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class SwimLaneData
    {
        public bool ShouldShowIfEmpty { get; set; }

        public bool ShouldOptIn { get; set; }

        /// <summary>
        /// Minimum and maximum cache durations are stored as given, with no check that the minimum
        /// is not greater than the maximum.
        /// </summary>
        public TimeSpan MinCacheDuration { get; set; }

        public TimeSpan MaxCacheDuration { get; set; }

        public int ItemDisplayLimit { get; set; }

        public string Id { get; set; }

        public IDictionary<Language, string> DisplayNames { get; set; }

        public Query ItemQuery { get; set; }

        public Query StartTileQuery { get; set; }

        public Query EndTileQuery { get; set; }

        public Language Language { get; set; }
    }
}
