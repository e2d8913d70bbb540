using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Shared base for providers whose values come from the boot configuration; each read goes
    /// through the settings service, so any caching is up to that service.
    /// </summary>
    public abstract class BaseBootProvider
    {
        /// <summary>
        /// BootConfigurationSettingsService.
        /// </summary>
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseBootProvider"/> class.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">The boot configuration file retriever</param>        
        protected BaseBootProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            // Fails at construction rather than on the first read when no service is given.
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        /// <summary>
        /// Gets the boot configuration settings
        /// </summary>
        /// <param name="cancellationToken">An optional cancellationToken</param>
        /// <returns>Returns the <see cref="BootConfigurationSettings"/></returns>        
        protected virtual Task<BootConfigurationSettings> GetBootConfigurationSettings(CancellationToken? cancellationToken) => (_BootConfigurationSettingsService.GetBootConfigurationSettings(cancellationToken));
    }
}
