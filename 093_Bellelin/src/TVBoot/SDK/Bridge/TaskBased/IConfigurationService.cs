/*
 * Declares the asynchronous configuration lookup that BaseConfigurationService implements; callers
 * may omit the cancellation token or pass null.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;

#pragma warning disable IDE1006 // Nommage des styles

namespace Bellelin.TVBoot.SDK.Bridge.TaskBased
{
    public interface IConfigurationService
    {
        Task<GetConfigurationResult> GetConfiguration(CancellationToken? cancellationToken = null);
    }
}
