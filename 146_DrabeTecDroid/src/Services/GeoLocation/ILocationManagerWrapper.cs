/*
 * Wraps location-provider queries: list providers, optionally only enabled ones, read a provider's
 * last known location, or await a single fresh update given several provider names.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Services.GeoLocation
{
    // https://docs.microsoft.com/en-us/xamarin/android/app-fundamentals/android-api-mapping
    public interface ILocationManagerWrapper
    {
        IList<string> GetProviders(bool enabledOnly);
        ILocationWrapper GetLastKnownLocation(string providerName);
        Task<ILocationWrapper> RequestSingleUpdate(IEnumerable<string> providerNames);
    }
}
