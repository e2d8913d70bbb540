/*
 * Holds a cached list of swim-lane items whose expiry is measured from when the entry was created.
 */
namespace Bellelin.TV.Client.Services.SwimLanes
{
    using Models;
    using System;
    using System.Collections.Generic;
    using Bellelin.TV.Core;

    internal class CacheEntry : IExpiringObject
    {
        public CacheEntry(TimeSpan cacheDuration)
        {
            CacheDuration = cacheDuration;
        }

        public DateTime DateAdded = DateTime.Now;

        public IList<ISwimLaneItem> Items { get; set; }

        public TimeSpan CacheDuration { get; }

        /// <summary>
        /// For example, an entry added at 10:00 with a five-minute duration expires at 10:05.
        /// </summary>
        public DateTime ExpiresAt => this.DateAdded + this.CacheDuration;
    }
}
