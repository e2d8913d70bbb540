/*
 * Outcome of reading the current streaming device, with its data model and the shared success
 * members.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IGetCurrentStreamingDeviceResult : IServiceResult
    {
        IStreamingDeviceDataModel StreamingDevice { get; }
    }
}
