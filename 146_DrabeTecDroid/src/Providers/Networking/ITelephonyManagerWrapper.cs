/*
 * Exposes the network operator's name and its ISO 3166-1 alpha-2 country code.
 */
using Bellelin.Core.Specifications.ISO.ISO3166_1;

namespace DrabeTec.Droid.Providers.Networking
{
    public interface ITelephonyManagerWrapper
    {
        string NetworkOperatorName { get; }
        Alpha2CountryCode NetworkCountryIso { get; }
    }
}
