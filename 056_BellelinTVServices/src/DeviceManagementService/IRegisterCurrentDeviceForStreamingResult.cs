/*
 * Registration outcome carrying the streaming device data model for the current device.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IRegisterCurrentDeviceForStreamingResult : IServiceResult
    {
        IStreamingDeviceDataModel StreamingDevice { get; }
    }
}
