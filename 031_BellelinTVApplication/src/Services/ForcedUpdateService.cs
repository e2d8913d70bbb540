/*
 * Decides whether the running app version is below the minimum that the boot configuration sets
 * for the device's platform, and if so hands the decision to the Application. CheckForcedUpdate
 * returns a task that finishes with false when no update is needed. Otherwise it passes its
 * completion source in UpdateAvailableEventArgs, and the task finishes only when the handler calls
 * EventHandled.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.Application.Application;

namespace Bellelin.TV.Application.Services
{
    public class ForcedUpdateService
    {
        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }
        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }
        protected virtual TV.Application.Application.Application Application { get; }

        public ForcedUpdateService(IBootConfigurationSettingsService bootConfigurationSettingsService
            , IReadOnlySystemInformationProvider systemInformationProvider
            , TV.Application.Application.Application application)
        {
            BootConfigurationSettingsService = bootConfigurationSettingsService 
                ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            SystemInformationProvider = systemInformationProvider 
                ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            Application = application 
                ?? throw new ArgumentNullException(nameof(application));
        }

        public Task CheckForcedUpdate()
        {
            var tcs = new TaskCompletionSource<bool>();

            var task = IsForcedUpdateNeeded();

            // task.Result is read inside the callback, after IsForcedUpdateNeeded has finished.
            tcs.ContinueTask(task, () =>
            {
                if (task.Result)
                {
                    // The request is marked mandatory, and the returned task stays pending until
                    // EventHandled(wasUpdated) is called on the args.
                    Application.HandleApplicationUpdateRequest(
                        this,
                        new UpdateAvailableEventArgs(tcs, true));
                }
                else
                {
                    tcs.TrySetResult(false);
                }
            });

            return tcs.Task;
        }

        public async Task<bool> IsForcedUpdateNeeded()
        {
            // Both lookups start before either is awaited, so they run concurrently.
            var bootConfigTask = BootConfigurationSettingsService.GetBootConfigurationSettings();
            var deviceTask = SystemInformationProvider.GetCurrentDeviceInformation();

            await Task.WhenAll(bootConfigTask, deviceTask).ConfigureAwait(false);

            var minimumVersionStr = GetMinimumVersion(deviceTask.Result, bootConfigTask.Result.ApplicationBehaviourConfigSettings);

            // A missing or blank minimum for the platform means no forced update.
            return !string.IsNullOrWhiteSpace(minimumVersionStr) && IsBefore(deviceTask.Result.AppVersion, minimumVersionStr);
        }

        static string GetMinimumVersion(ISystemInformation deviceConfig, BootConfigurationSettings.ApplicationBehaviourSettings bootConfig)
        {
            string result = null;

            // Platforms other than these four give null, which IsForcedUpdateNeeded treats as
            // having no minimum.
            switch (deviceConfig.Platform)
            {
                case OSType.Apple: result = bootConfig.iOSMinimumVersion; break;
                case OSType.Android: result = bootConfig.AndroidMinimumVersion; break;
                case OSType.Microsoft: result = bootConfig.WindowsMinimumVersion; break;
                case OSType.WindowsPhone: result = bootConfig.WindowsPhoneMinimumVersion; break;
            }

            return result;
        }

        protected virtual bool IsBefore(Version first, string secondString)
        {
            // An unparseable minimum returns false. For example, AppVersion 2.3.0 against "2.4"
            // gives minor 3 < 4, so the result is true. AppVersion 2.4 against "2.4.0" is also
            // true, because the missing build number counts as -1, which is less than 0.
            return (Version.TryParse(secondString, out var second) && (first.CompareTo(second) < 0));
        }
    }
}
