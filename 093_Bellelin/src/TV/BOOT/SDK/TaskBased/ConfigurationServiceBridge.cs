/*
 * Plugs a ConfigurationService into the BaseConfigurationService pattern so interface callers
 * reach it: each GetConfiguration call goes straight to the wrapped service with the same token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;

namespace Bellelin.TV.BOOT.SDK.TaskBased
{
    internal class ConfigurationServiceBridge : BaseConfigurationService
    {
        #region Fields
        private readonly ConfigurationService _BridgedService;
        #endregion

        #region Constructors
        public ConfigurationServiceBridge(ConfigurationService serviceToBridge)
        {
            // A null service is rejected at construction, so the forward never meets null.
            _BridgedService = serviceToBridge ?? throw new ArgumentNullException(nameof(serviceToBridge));
        }
        #endregion

        #region Methods
        protected override Task<GetConfigurationResult> GetConfiguration(CancellationToken? cancellationToken = null)
            => _BridgedService.GetConfiguration(cancellationToken);
        #endregion
    }
}
