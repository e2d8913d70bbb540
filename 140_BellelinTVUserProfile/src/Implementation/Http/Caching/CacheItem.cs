namespace Bellelin.TV.UserProfile.Implementation.Http.Caching
{
    using System;
    using System.Threading.Tasks;

    using Bellelin.Core.HTTP1_1;

    /// <summary>
    /// This class holds the information for a single CacheItem.
    /// </summary>
    internal class CacheItem
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CacheItem"/> class.
        /// </summary>
        /// <param name="key">The key used to lookup the cache item</param>
        public CacheItem(string key)
        {
            // The key is required because it is the lookup identity in the storage. All other
            // fields may stay at their defaults.
            this.Key = key ?? throw new ArgumentNullException(nameof(key));
        }

        /// <summary>
        /// Gets the key used to lookup the associated <see cref="CacheItem"/>
        /// </summary>
        public string Key { get; }


        /// <summary>
        /// Gets or sets the reference to the <see cref="HttpResponse"/> if not yet obtained on <see cref="CacheItem"/> creation.
        /// </summary>
        public virtual Task<HttpResponse> HttpResponseTask { get; set; }

        /// <summary>
        /// Gets or sets the time at which the <see cref="HttpResponse"/> was received.
        /// </summary>
        public DateTime ReceivedAt { get; set; }

        /// <summary>
        /// Gets or sets the age of the cached <see cref="HttpResponse"/> before it is invalidated.
        /// </summary>
        public TimeSpan AllowedAge { get; set; }

        /// <summary>
        /// Gets or sets the age of the cached <see cref="HttpResponse"/> before it is invalidated in case of an error status code.
        /// </summary>
        public TimeSpan AllowedErrorAge { get; set; }

        /// <summary>
        /// Gets or sets the time at which the <see cref="CacheItem"/> was last served.
        /// </summary>
        public DateTime LastServedAt { get; set; }

        /// <summary>
        /// Gets or sets the size of the cache item.
        /// </summary>
        public ulong Size { get; set; }

        /// <summary>
        /// Gets whether the cache item is invalid.
        /// </summary>
        public bool IsInvalid { get; private set; }

        /// <summary>
        /// Marks the <see cref="CacheItem"/> as invalid.
        /// </summary>
        public void MarkAsInvalid()
        {
            // One-way: nothing here resets IsInvalid to false once it has been set.
            this.IsInvalid = true;
        }
    }
}
