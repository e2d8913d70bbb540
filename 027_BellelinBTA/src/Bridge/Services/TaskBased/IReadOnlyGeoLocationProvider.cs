/*
 * Declares one parameterless asynchronous lookup that returns the current Geolocation.
 */
using Bellelin.BTA.Model;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IReadOnlyGeoLocationProvider
    {
        Task<Geolocation> GetCurrentGeoLocation();
    }
}
