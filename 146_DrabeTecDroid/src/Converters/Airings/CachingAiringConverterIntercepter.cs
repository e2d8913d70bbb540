/*
 * Wraps another lazy-loading-aware airing converter and, once each delegated conversion completes,
 * adds the source airing to the airings cache before returning the inner result unchanged. Both
 * interface Convert methods are implemented explicitly and route to protected virtual overloads,
 * so a subclass can change either path or the caching step in CacheAiring. Caching happens only
 * after the inner task finishes; if the inner conversion throws, the await rethrows and nothing is
 * cached.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Data;
using DrabeTec.Host.Common.Converters;

namespace DrabeTec.Droid.Converters.Airings
{
    /// <summary>
    /// Converter that intercepts all conversion steps that process an IAiring and saves it into the AiringsCache.
    /// </summary>
    [Obsolete("2019-05-18 should be refactored so this is not needed anymore.")]
    public class CachingAiringConverterIntercepter<TAiring> : ILazyLoadingAwareConverter<IAiring, Task<TAiring>>, IDecoratorPattern<ILazyLoadingAwareConverter<IAiring, Task<TAiring>>>
    {
        protected virtual ILazyLoadingAwareConverter<IAiring, Task<TAiring>> DecoratedObject { get; }
        protected virtual IAiringsCache AiringsCache { get; }

        /// <summary>
        /// Both dependencies are required, and a null for either throws ArgumentNullException here,
        /// so the Convert paths use them without checks.
        /// </summary>
        public CachingAiringConverterIntercepter(ILazyLoadingAwareConverter<IAiring, Task<TAiring>> decoratedObject, IAiringsCache airingsCache)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            AiringsCache = airingsCache ?? throw new ArgumentNullException(nameof(airingsCache));
        }

        ILazyLoadingAwareConverter<IAiring, Task<TAiring>> IDecoratorPattern<ILazyLoadingAwareConverter<IAiring, Task<TAiring>>>.DecoratedObject => DecoratedObject;

        Task<TAiring> ILazyLoadingAwareConverter<IAiring, Task<TAiring>>.Convert(IAiring source, bool withLazyLoadedProperties)
        {
            return Convert(source, withLazyLoadedProperties);
        }

        Task<TAiring> Bellelin.Core.Conversion.IConverter<IAiring, Task<TAiring>>.Convert(IAiring source)
        {
            return Convert(source);
        }

        protected virtual async Task<TAiring> Convert(IAiring source, bool withLazyLoadedProperties)
        {
            var result = await DecoratedObject.Convert(source, withLazyLoadedProperties).ConfigureAwait(false);
            CacheAiring(source);
            return result;
        }

        protected virtual async Task<TAiring> Convert(IAiring source)
        {
            // The cast picks the single-argument Convert of the base converter interface on the
            // decorated object, so the inner converter decides how lazy-loaded properties are
            // handled on this path.
            var result = await ((Bellelin.Core.Conversion.IConverter<IAiring, Task<TAiring>>)DecoratedObject).Convert(source).ConfigureAwait(false);
            CacheAiring(source);
            return result;
        }

        protected virtual void CacheAiring(IAiring source)
        {
            AiringsCache.AddAiring(source);
        }
    }
}
