/*
 * Supplies a DeviceInformation value asynchronously; the optional token can cancel the lookup.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IDeviceInformationProvider
    {
        Task<DeviceInformation> GetDeviceInformation(CancellationToken? token = null);
    }
}
