using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Supplies the current device's details; cancellation is optional.
    /// </summary>
    public interface IDeviceInformationProvider
    {
        /// <summary>
        /// Gets the current device information.
        /// </summary>
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<DeviceInformation> GetDeviceInformation(CancellationToken? token = null);
    }
}
