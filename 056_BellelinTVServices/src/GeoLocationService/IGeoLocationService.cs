/*
 * Service contract that asynchronously yields a single geo coordinate.
 */
using System.Threading.Tasks;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.GeoLocationService
{
    public interface IGeoLocationService
    {
        Task<IGeoCoordinate> GetGeoLocation();
    }
}
