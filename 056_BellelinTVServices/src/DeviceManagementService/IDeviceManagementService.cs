/*
 * Streaming-device management for a user: reading the current device, registering it under a name,
 * listing, updating and unregistering devices, and reading the per-user device limit. The
 * IStreamingDevice alias names IStreamingDeviceDataModel, the same type the result objects return.
 */
using System.Threading.Tasks;
using Bellelin.TV.DataModel;
using IStreamingDevice = Bellelin.TV.DataModel.IStreamingDeviceDataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IDeviceManagementService
    {
        Task<IGetCurrentStreamingDeviceResult> GetCurrentStreamingDeviceInfo();

        Task<IRegisterCurrentDeviceForStreamingResult> RegisterCurrentDeviceForStreaming(IUser user, string name);

        Task<IUnregisterDeviceForStreamingResult> UnregisterDeviceForStreaming(IStreamingDevice device);

        Task<IGetStreamingDevicesResult> GetStreamingDevices(IUser user);

        Task<IUpdateStreamingDeviceResult> UpdateStreamingDevice(IStreamingDevice device);

        Task<IGetMaximumNumberOfDevicesAUserMayUseToStreamResult> GetMaximumNumberOfAllowedStreamingDevices(IUser user);
    }
}
