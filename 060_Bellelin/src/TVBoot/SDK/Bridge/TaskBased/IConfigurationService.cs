/*
 * Declares an asynchronous operation that fetches the configuration, with an optional cancellation
 * token that defaults to null.
 */
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TVBoot.SDK.Bridge.TaskBased
{
    public interface IConfigurationService
    {
        Task<GetConfigurationResult> GetConfiguration(CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
