/*
 * Declares only two asynchronous getters for the current device's client capabilities. One returns
 * T_DrmClientCapability items and the other T_ClearClientCapability items, and each optional token
 * defaults to null.
 */
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IReadOnlyDrmClientCapabilityProvider
    {
        Task<System.Collections.Generic.ICollection<T_DrmClientCapability>> GetCurrentDeviceDrmClients(CancellationToken? token = null);
        Task<System.Collections.Generic.ICollection<T_ClearClientCapability>> GetCurrentDeviceClearClients(CancellationToken? token = null);
    }
}
