/*
 * Exposes the cached geolocation as a value provider under two interfaces, one taking an optional
 * cancellation token and one without. It never starts a new lookup.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Cache.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Intervention.Handlers
{
    public class CurrentGeolocationProvider : IValueProvider<Geolocation>, Bellelin.Core.Providers.IValueProvider<Task<Geolocation>>
    {
        public CurrentGeolocationProvider(ISingleValueCache<Geolocation> cache)
        {
            Cache = cache ?? throw new System.ArgumentNullException(nameof(cache));
        }

        protected virtual ISingleValueCache<Geolocation> Cache
        {
            get;
        }

        protected virtual async Task<Geolocation> GetValue(CancellationToken? token = null)
        {
            var cache = Cache;

            // Validity is checked first and the value is read only afterwards. A stale cache
            // therefore yields null rather than an outdated location.
            return (await cache.IsValueStillValid(token)) ?
                await cache.GetValue(token)
                : null;
        }

        Task<Geolocation> IValueProvider<Geolocation>.GetValue(CancellationToken? token) => GetValue(token);
        /// <summary>
        /// The tokenless interface calls through with the default null token.
        /// </summary>
        Task<Geolocation> Bellelin.Core.Providers.IValueProvider<Task<Geolocation>>.GetValue() => GetValue();
    }
}
