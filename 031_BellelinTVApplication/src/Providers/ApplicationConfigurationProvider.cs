using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Application configuration provider.
	/// </summary>
	public class ApplicationConfigurationProvider : BaseBootProvider, ISettingsProvider
	{
		/// <summary>
		/// Cached application behaviour.
		/// </summary>
		private ApplicationBehaviourSettings _Settings;

		/// <summary>
		/// Used to know which system we are currently running on to retrieve the correct settings.
		/// </summary>
		protected readonly IReadOnlySystemInformationProvider SystemInformationProvider;

		public ApplicationConfigurationProvider(IBootConfigurationSettingsService bootConfigurationSettingsService, IReadOnlySystemInformationProvider systemInformationProvider) : base(bootConfigurationSettingsService)
		{
			if(systemInformationProvider == null)
			{
				throw new ArgumentNullException(nameof(systemInformationProvider));
			}
			SystemInformationProvider = systemInformationProvider;
		}

		Task<string> ISettingsProvider.MinimumVersion()
		{
			var tcs = new TaskCompletionSource<string>();
			var loadSystemInformationTask = SystemInformationProvider.GetCurrentDeviceInformation();
			var getBootConfigurationSettingsTask = LoadApplicationBehaviourSettings();
			// Device information and behaviour settings load concurrently, and the version is
			// chosen only after both have finished.
			tcs.ContinueTask(Task.WhenAll(loadSystemInformationTask, getBootConfigurationSettingsTask), () => { tcs.TrySetResult(VersionForSystem(getBootConfigurationSettingsTask.Result, loadSystemInformationTask.Result)); });
			return tcs.Task;
		}

		Task<bool> ISettingsProvider.GetIsPvrPlayoutEnabled()
		{
			var tcs = new TaskCompletionSource<bool>();
			var getApplicationBehaviourSettingsTask = LoadApplicationBehaviourSettings();
			// Whatever ContinueTask does on a failed settings load decides whether Result is ever
			// read here.
			tcs.ContinueTask(getApplicationBehaviourSettingsTask, () => { tcs.TrySetResult(getApplicationBehaviourSettingsTask.Result.IsPvrPlayoutEnabled); });
			return tcs.Task;
		}

		Task<int> ISettingsProvider.GetMaximumAiringTimeInSeconds()
		{
			var tcs = new TaskCompletionSource<int>();
			var getApplicationBehaviourSettingsTask = LoadApplicationBehaviourSettings();
			tcs.ContinueTask(getApplicationBehaviourSettingsTask, () => { tcs.TrySetResult(getApplicationBehaviourSettingsTask.Result.MaximumAiringTimeInSeconds); });
			return tcs.Task;
		}

		private Task<ApplicationBehaviourSettings> LoadApplicationBehaviourSettings()
		{
			// Once the boot load has completed successfully, the cached settings skip the task
			// chain entirely.
			if (_Settings != null)
			{
				return Task.FromResult(_Settings);
			}

			var tcs = new TaskCompletionSource<ApplicationBehaviourSettings>();
			var loadBootConfigTask = GetBootConfigurationSettings();
			// This path is taken only before the cache field is filled; the result comes from the
			// shared boot settings task.
			tcs.ContinueTask(loadBootConfigTask, () => { tcs.TrySetResult(loadBootConfigTask.Result.ApplicationBehaviourConfigSettings); });
			return tcs.Task;
		}

		/// <summary>
		/// Gets the right minimum version for the system we're running on.
		/// </summary>
		/// <param name="applicationBehaviourSettings">Boot config settings to use for deciding the right minimum version.</param>
		/// <param name="systemInformation">Information about the current system.</param>
		/// <returns>The right minimum version for the system we're running on.</returns>
		private string VersionForSystem(ApplicationBehaviourSettings applicationBehaviourSettings, ISystemInformation systemInformation)
		{
			// Any platform other than these four gets an empty string rather than an exception, so
			// callers must handle an empty minimum version.
			switch (systemInformation.Platform)
			{
				case OSType.eAndroid:
					return applicationBehaviourSettings.AndroidMinimumVersion;
				case OSType.eIOS:
					return applicationBehaviourSettings.iOSMinimumVersion;
				case OSType.eWin32NT:
					return applicationBehaviourSettings.WindowsMinimumVersion;
				case OSType.eWinPhone:
					return applicationBehaviourSettings.WindowsPhoneMinimumVersion;
				default:
					return "";
			}
		}

		/// <summary>
		/// Triggered when assigning the boot configuration settings task to a backing field.
		/// </summary>
		/// <param name="bootConfigurationSettings">Boot settings task.</param>
		protected override void OnBootConfigurationSettingsTaskCreated(Task<TVBootIntegration.Model.BootConfigurationSettings.BootConfigurationSettings> bootConfigurationSettings)
		{
			base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);
			// The cache is filled only by a load that is neither cancelled nor faulted, so a
			// failed load leaves it empty and lets a later call retry.
			bootConfigurationSettings.ContinueWith(loadTask =>
			{
				if (!loadTask.IsCanceled && !loadTask.IsFaulted)
				{
					_Settings = loadTask.Result.ApplicationBehaviourConfigSettings;
				}
			});
		}
	}
}
