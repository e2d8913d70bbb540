/*
 * Contract for listing, registering, unregistering and updating devices, each call with its own
 * parameter and result types and no cancellation token. LatestOTTDeviceInformationUpdate sends its
 * updates through UpdateDevice.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IDeviceRegistrationService
    {
        Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters);
        Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters);
        Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters);
        Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters);
        Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters);
    }
}
