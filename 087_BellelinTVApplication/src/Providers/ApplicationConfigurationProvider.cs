/*
 * Reads the application behaviour settings out of the boot configuration and exposes three of them
 * through ISettingsProvider: minimum version, PVR playout flag and maximum airing time. Each
 * explicit interface member forwards to a protected virtual method with a null token, so
 * subclasses can override the lookups. Every lookup goes through GetApplicationBehaviourSettings,
 * which takes the boot configuration from the base class. The minimum version also needs system
 * information, and the platform in it picks which per-OS field is returned.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Services;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class ApplicationConfigurationProvider : BaseBootProvider, ISettingsProvider
    {
        public ApplicationConfigurationProvider(TVBootIntegration.Service.IBootConfigurationSettingsService bootConfigurationSettingsService,
                                                IValueProvider<ISystemInformation> systemInformationProvider) : base(bootConfigurationSettingsService)
        {
            this.SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        protected virtual IValueProvider<ISystemInformation> SystemInformationProvider
        {
            get;
        }
        
        protected virtual async Task<string> GetMinimumVersion(CancellationToken? cancellationToken)
        {
            var systemInformationResult = this.SystemInformationProvider.GetValue(cancellationToken);
            var boot = this.GetApplicationBehaviourSettings(cancellationToken);

            // Both tasks were started on the previous two lines, so the two fetches overlap.
            // Awaiting them together means the .Result reads below never block, and a failure in
            // either is rethrown here.
            await Task.WhenAll(systemInformationResult,boot).ConfigureAwait(false);
            // For example, a Platform of OSType.Ios returns the iOSMinimumVersion value from the
            // boot settings.
            return this.VersionForSystem(boot.Result, systemInformationResult.Result);
        }

        protected virtual async Task<bool> GetIsPvrPlayoutEnabled(CancellationToken? cancellationToken)
        {           
            var applicationBehaviourSettings = await this.GetApplicationBehaviourSettings(cancellationToken).ConfigureAwait(false);
            return applicationBehaviourSettings.IsPvrPlayoutEnabled;
        }

        protected virtual async Task<int> GetMaximumAiringTimeInSeconds(CancellationToken? cancellationToken)
        {
            var applicationBehaviourSettings = await this.GetApplicationBehaviourSettings(cancellationToken).ConfigureAwait(false);

            return applicationBehaviourSettings.MaximumAiringTimeInSeconds;
        }
      
        /// <summary>
        /// Each call asks the base class for the boot configuration again; this method keeps no
        /// copy of its own.
        /// </summary>
        private async Task<ApplicationBehaviourSettings> GetApplicationBehaviourSettings(CancellationToken? cancellationToken)
        {
            var bootConfigurationSettings = await this.GetBootConfigurationSettings(cancellationToken).ConfigureAwait(false);
            return bootConfigurationSettings.ApplicationBehaviourConfigSettings;
        }

        private string VersionForSystem(ApplicationBehaviourSettings applicationBehaviourSettings, ISystemInformation systemInformation)
        {
            // Only four platforms are mapped. Any other OSType throws NotSupportedException, and
            // that exception surfaces as a faulted MinimumVersion task.
            return systemInformation.Platform switch
            {
                OSType.Android => applicationBehaviourSettings.AndroidMinimumVersion,
                OSType.Ios => applicationBehaviourSettings.iOSMinimumVersion,
                OSType.Tvos => applicationBehaviourSettings.tvOSMinimumVersion,
                OSType.Windows => applicationBehaviourSettings.WindowsMinimumVersion,
                _ => throw new NotSupportedException("Unknown OSType")
            };
        }

        /// <summary>
        /// The interface methods take no token, so null is passed down to both the settings fetch
        /// and the system information fetch.
        /// </summary>
        Task<string> ISettingsProvider.MinimumVersion()
        {
            return this.GetMinimumVersion(null);
        }

        Task<bool> ISettingsProvider.GetIsPvrPlayoutEnabled()
        {
            return this.GetIsPvrPlayoutEnabled(null);
        }

        Task<int> ISettingsProvider.GetMaximumAiringTimeInSeconds()
        {
            return this.GetMaximumAiringTimeInSeconds(null);
        }
    }
}
