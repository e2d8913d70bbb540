/*
 * Pass-through decorator for IGeolocationService: it holds the wrapped service, exposes it through
 * IDecorator, and by default forwards each location request unchanged. The caching service
 * overrides GetLocation to add its behaviour.
 */
using Bellelin.Core.DecoratorPattern;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core;


namespace Bellelin.BTA.Intervention.Handlers
{
    public class DecoratingGeolocationService :IGeolocationService, IDecorator<IGeolocationService>
    {
        public DecoratingGeolocationService(IGeolocationService toBeDecorated)
        {
            // Null is rejected here, so DecoratedService can be dereferenced later without checks.
            DecoratedService = toBeDecorated ?? throw new System.ArgumentNullException(nameof(toBeDecorated));
        }

        protected virtual IGeolocationService DecoratedService
        {
            get;
        }

        protected virtual Task<Geolocation> GetLocation(CancellationToken? token) => DecoratedService.GetLocation(token);

        IGeolocationService IDecorator<IGeolocationService>.DecoratedObject => DecoratedService;
        Task<Geolocation> IGeolocationService.GetLocation(CancellationToken? token) => GetLocation(token);
    }
}
