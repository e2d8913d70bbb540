/*
 * Exposes configuration retrieval only through IConfigurationService, whose explicit
 * implementation forwards to a protected abstract method each subclass supplies.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVBoot.SDK.Bridge.TaskBased;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;

namespace Bellelin.TV.BOOT.SDK.TaskBased
{
    internal abstract class BaseConfigurationService : IConfigurationService
    {
        #region IConfigurationService Members
        protected abstract Task<GetConfigurationResult> GetConfiguration(CancellationToken? cancellationToken = null);

        /// <summary>
        /// The token, possibly null, is passed on unchanged.
        /// </summary>
        Task<GetConfigurationResult> IConfigurationService.GetConfiguration(CancellationToken? cancellationToken)
            => GetConfiguration(cancellationToken);
        #endregion
    }
}
