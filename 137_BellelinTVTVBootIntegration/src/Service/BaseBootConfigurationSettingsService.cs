using Bellelin.TV.TVBootIntegration.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Service
{
    /// <summary>
    /// Base configuration settings service
    /// </summary>
    public abstract class BaseBootConfigurationSettingsService : IBootConfigurationSettingsService
    {
        /// <summary>
        /// Explicit interface implementation forwards to the protected abstract member, so callers
        /// only reach subclasses through the interface and each decorator can wrap another by that
        /// interface.
        /// </summary>
        Task<BootConfigurationSettings> IBootConfigurationSettingsService.GetBootConfigurationSettings(CancellationToken? cancellationToken) => this.GetBootConfigurationSettings(cancellationToken);

        /// <summary>
        /// Gets the boot configuration settings
        /// </summary>
        /// <param name="cancellationToken">An optional cancellation token</param>
        /// <returns>A <see cref="Task"/> resolving into the boot configuration settings</returns>
        protected abstract Task<BootConfigurationSettings> GetBootConfigurationSettings(CancellationToken? cancellationToken);
    }
}
