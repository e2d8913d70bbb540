/*
 * Result listing a user's streaming devices as data models, plus the shared success members.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IGetStreamingDevicesResult : IServiceResult
    {
        ICollection<IStreamingDeviceDataModel> StreamingDevices { get; }
    }
}
