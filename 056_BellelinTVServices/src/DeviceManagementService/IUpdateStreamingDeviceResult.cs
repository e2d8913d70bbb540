/*
 * Device update outcome carrying a streaming device data model.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IUpdateStreamingDeviceResult : IServiceResult
    {
        IStreamingDeviceDataModel StreamingDevice { get; }
    }
}
