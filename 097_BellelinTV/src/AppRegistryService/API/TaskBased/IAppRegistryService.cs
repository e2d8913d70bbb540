/*
 * Asynchronous registry lookup: get the known platforms, then pass a platform to get the apps
 * registered for it; each call takes an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AppRegistryService.API.TaskBased
{
    public interface IAppRegistryService
    {
        Task<IEnumerable<IPlatform>> GetPlatforms(CancellationToken? cancellationToken = null);

        Task<IEnumerable<IApp>> GetRegisteredApps(IPlatform platform, CancellationToken? cancellationToken = null);
    }
}
