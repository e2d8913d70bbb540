/*
 * Result listing DRM clients and clear clients in two separate collections, plus the shared
 * success members.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService
{
    public interface IGetDrmClientsResult : IServiceResult
    {
        ICollection<IDrmClient> DrmClients { get; }

        ICollection<IClearClient> ClearClients { get; }
    }
}
