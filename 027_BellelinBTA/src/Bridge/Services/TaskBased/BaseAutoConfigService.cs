/*
 * Base for IAutoConfigService in which the explicit interface member forwards to a protected
 * abstract AutoConfig that subclasses override.
 */
using Bellelin.BTA.Services;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseAutoConfigService : IAutoConfigService
    {
        /// <summary>
        /// The null default applies only to calls made inside the class hierarchy, because the
        /// interface path always passes the caller's token.
        /// </summary>
        protected abstract Task<BTA.Services.TaskBased.AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken = null);

        Task<BTA.Services.TaskBased.AutoConfigResult> IAutoConfigService.AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken) => AutoConfig(requestParameters, cancellationToken);
    }
}
