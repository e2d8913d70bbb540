/*
 * Abstract base for geolocation services: the explicit IGeolocationService.GetLocation forwards to
 * the protected abstract GetLocation, so each subclass supplies the lookup without exposing a
 * public method.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core;


namespace Bellelin.BTA.Intervention.Handlers
{
    public abstract class
        BaseGeolocationService : IGeolocationService
    {
        protected abstract System.Func<CancellationToken?, Task<Geolocation>> RetrieveGeolocationImplementation
        {
            get;
        }

        protected abstract Task<Geolocation> GetLocation(CancellationToken? token);
        Task<Geolocation> IGeolocationService.GetLocation(CancellationToken? token) => GetLocation(token);

    }
}
