/*
 * Forwards geo location requests to a wrapped provider and exposes that provider through the
 * decorator interface. Its protected constructor means only derived classes create it, and they
 * override the virtual members to add behaviour around the forwarded call.
 */
using Selberio.Core;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;
using System;
using Bellelin.TV.Services.GeoLocationService;
using Bellelin.Core.DecoratorPattern;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.GeoLocationProvider
{
    public class DecoratingReadOnlyLocationProvider : IReadOnlyGeoLocationProvider, IDecorator<IReadOnlyGeoLocationProvider>
    {
        protected DecoratingReadOnlyLocationProvider(IReadOnlyGeoLocationProvider decoratedProvider)
        {
            DecoratedObject = decoratedProvider ?? throw new ArgumentNullException(nameof(decoratedProvider));
        }

        protected virtual IReadOnlyGeoLocationProvider DecoratedObject { get; }

        protected virtual Task<IGeoCoordinate> GetGeoLocation()
        {
            return DecoratedObject.GetGeoLocation();
        }

        IReadOnlyGeoLocationProvider IDecorator<IReadOnlyGeoLocationProvider>.DecoratedObject
        {
            get
            {
                return DecoratedObject;
            }
        }

        /// <summary>
        /// Interface calls are routed to the protected virtual method, so an override in a derived
        /// class also runs for callers holding the interface.
        /// </summary>
        Task<IGeoCoordinate> IReadOnlyGeoLocationProvider.GetGeoLocation()
        {
            return GetGeoLocation();
        }
    }
}
