using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Reports what the current device supports: DRM clients and clear, unprotected clients are
    /// queried separately.
    /// </summary>
    public interface IReadOnlyDrmClientCapabilityProvider
    {
        /// <summary>
        /// Gets the drm client capabilities supported by the current device.
        /// </summary>
        Task<ICollection<T_DrmClientCapability>> GetCurrentDeviceDrmClients(CancellationToken? token = null);

        /// <summary>
        /// Gets the clear client capabilities supported by the current device.
        /// </summary>
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <returns>
        /// An instance of type <see cref="ICollection{T_ClearClientCapability}"/> composed of the clear client capabilities of the current device.
        /// </returns>
        Task<ICollection<T_ClearClientCapability>> GetCurrentDeviceClearClients(CancellationToken? token = null);

    } 
}
