/*
 * Contract for the auto-configuration request that STBRegistration uses to register a set-top box;
 * the token is optional.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IAutoConfigService
    {
        Task<Bellelin.BTA.Services.TaskBased.AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}
