/*
 * Device-limit query outcome, wrapped in an IDeviceManagementInformation object rather than a bare
 * number.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IGetMaximumNumberOfDevicesAUserMayUseToStreamResult : IServiceResult 
    {
        IDeviceManagementInformation DeviceManagementInformation { get; }
    }
}
