/*
 * Unregistration outcome carrying the data model of the device that was unregistered.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IUnregisterDeviceForStreamingResult : IServiceResult
    {
        IStreamingDeviceDataModel StreamingDevice { get; }
    }
}
