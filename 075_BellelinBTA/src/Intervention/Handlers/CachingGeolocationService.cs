/*
 * Decorates another geolocation service with a single-value cache. A lookup returns the cached
 * location while the cache reports it still valid. Otherwise it asks the wrapped service and
 * stores that answer.
 */
using System.Threading.Tasks;
using System.Threading;
using Bellelin.BTA.Cache.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core;

namespace Bellelin.BTA.Intervention.Handlers
{
    public class
        CachingGeolocationService : DecoratingGeolocationService
    {
        public CachingGeolocationService(IGeolocationService toBeDecorated, ISingleValueCache<Geolocation> cache) : base(toBeDecorated)
        {
            Cache = cache ?? throw new System.ArgumentNullException(nameof(cache));
        }

        protected virtual ISingleValueCache<Geolocation> Cache
        {
            get;
        }

        protected override async Task<Geolocation> GetLocation(CancellationToken? token)
        {
            var isValidTask = Cache.IsValueStillValid(token);
            var valueTask = Cache.GetValue(token);

            // The validity check and the value read run concurrently. The value is read even when
            // it proves stale, and is then discarded.
            await Task.WhenAll(isValidTask, valueTask).ConfigureAwait(false);

            if (isValidTask.Result)
                return valueTask.Result;

            var geolocation = await DecoratedService.GetLocation(token).ConfigureAwait(false);
            // The fresh location is stored so that later calls can be answered from the cache
            // until it is no longer valid.
            Cache.SetValue(geolocation, token);

            return geolocation;
        }
    }
}
