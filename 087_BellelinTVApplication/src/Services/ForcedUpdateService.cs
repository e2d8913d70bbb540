using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    ///     This is a service class in order to handle updating according, by means of an OS specific minimum.
    ///     That configuration will be provided by the BOOT service.
    /// </summary>
    public class ForcedUpdateService
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ForcedUpdateService"/> class.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">Boot service</param>
        /// <param name="systemInformationProvider">System information provider</param>
        /// <param name="application">Insert the project's application context here</param>
        public ForcedUpdateService(IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ISystemInformation> systemInformationProvider, Bellelin.TV.Application.Application.Application application)
        {
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            Application = application ?? throw new ArgumentNullException(nameof(application));
        }

        #region Properties
        /// <summary>
        ///     Instance of the <see cref="IBootConfigurationSettingsService" /> service class
        /// </summary>
        protected IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        /// <summary>
        ///     Instance of the system information provider, for version calculations
        /// </summary>
        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        /// <summary>
        /// The internally-used application object, where forced update events will fire
        /// </summary>
        protected Bellelin.TV.Application.Application.Application Application { get; }
        #endregion

        #region Methods
        /// <summary>
        ///     This should be called from the app startup, for example via an AppDelegate.cs.
        ///     Fetch settings and host version, and call corresponding events when forced update is needed
        /// </summary>
        public async Task CheckForcedUpdate()
        {
            // The startup check is skipped entirely when the version is current, so no update
            // event is raised and startup is never held up.
            var isForced = await IsForcedUpdateNeeded().ConfigureAwait(false);

            if (isForced)
            {
                // The source is completed only by the subscriber through
                // UpdateAvailableEventArgs.EventHandled; until then startup stays suspended here.
                var taskCompletionSource = new TaskCompletionSource<bool>();

                // The event args default to a mandatory update, so the handler is told this
                // request cannot be declined.
                Application.HandleApplicationUpdateRequest(this, new UpdateAvailableEventArgs(taskCompletionSource));

                // If no handler ever calls EventHandled, this await never finishes and the startup
                // sequence stays blocked.
                await taskCompletionSource.Task.ConfigureAwait(false);
            }
        }

        /// <summary>
        ///     Get settings, the version, and return the verdict if the host needs updating because of forced update
        /// </summary>
        /// <returns>True if the host needs updating forcibly, false if not</returns>
        private async Task<bool> IsForcedUpdateNeeded()
        {
            // Both fetches are started before either is awaited so that they run concurrently.
            var minimumVersionsConfigTask = BootConfigurationSettingsService.GetBootConfigurationSettings();
            var systemInformationTask = SystemInformationProvider.GetValue();

            // WhenAll rethrows a failure from either fetch, so a boot configuration or system
            // information error propagates out of the startup check rather than being treated as
            // "no update".
            await Task.WhenAll(
                minimumVersionsConfigTask,
                systemInformationTask
            ).ConfigureAwait(false);

            // Reading Result is safe here because both tasks have already completed. An unlisted
            // platform throws NotSupportedException from here.
            var versionConfigForOS = GetMinimumVersion(systemInformationTask.Result, minimumVersionsConfigTask.Result.ApplicationBehaviourConfigSettings);

            // host version is checked against the retrieved min version, and update/close is forced, when needed
            return !string.IsNullOrWhiteSpace(versionConfigForOS) &&
                IsBefore(systemInformationTask.Result.AppVersion, versionConfigForOS);
        }
        /// <summary>
        ///     Get minimum version for OS
        /// </summary>
        /// <param name="sysInfo">The system information, which is used for the platform recognition</param>
        /// <param name="config">TV Boot Configuration, possibly loaded and deserialized from local storage</param>
        /// <returns>The minimum version for the given platform</returns>
        private static string GetMinimumVersion(ISystemInformation sysInfo, BootConfigurationSettings.ApplicationBehaviourSettings config)
        {
            // Each platform reads only its own minimum, so an Android minimum never affects an iOS
            // build.
            switch (sysInfo.Platform)
            {
                case OSType.iOS: return config.iOSMinimumVersion;
                case OSType.tvOS: return config.tvOSMinimumVersion;
                case OSType.Android: return config.AndroidMinimumVersion;
                case OSType.Windows: return config.WindowsMinimumVersion;

                // Any platform without a configured minimum field fails loudly instead of silently
                // skipping the check.
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        ///     Compare the current version (as [major].[minor].[patch]) string against the provided (second) one.
        /// </summary>
        /// <param name="first">The current host application's version</param>
        /// <param name="secondString">The provided version</param>
        /// <returns>True if the host version is before the provided one (so the update is necessary), false otherwise</returns>
        private static bool IsBefore(Version first, string secondString)
        {
            // A minimum that does not parse as a Version, such as "abc" or "1", is treated as no
            // requirement, and no update is forced.
            var parsedSecondVersion = Version.TryParse(secondString, out var version);

            // Version compares component by component, so 1.9.0 is before 1.10.0 even though it
            // sorts later as a string.
            return parsedSecondVersion && first.CompareTo(version) < 0;
        }
        #endregion
    }
}
