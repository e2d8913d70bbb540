/*
 * Provider contract with one asynchronous call that returns a geo coordinate.
 */
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.GeoLocationService
{
    public interface IReadOnlyGeoLocationProvider
    {
        Task<IGeoCoordinate> GetGeoLocation();
    }
}
