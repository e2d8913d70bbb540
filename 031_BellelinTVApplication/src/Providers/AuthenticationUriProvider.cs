using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;


namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Provides Authentication base Uri loaded from boot config settings.
	/// </summary>
	public class AuthenticationUriProvider : BaseBootProvider, Bellelin.Core.IUriProvider, Bellelin.Core.Providers.TaskBased.IUriProvider
	{
		/// <summary>
		/// Contains the value calculated during the first load.
		/// </summary>
		private Uri _Uri;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Bellelin.TV.Application.Providers.AuthenticationUriProvider" /> class.
		/// </summary>
		/// <param name="bootConfigurationSettingsService">Boot configuration settings service.</param>
		public AuthenticationUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
		{
		}

		#region Implementation of IReadOnlyUriProvider

		public Task<Uri> GetValue(CancellationToken? token = null)
		{
			// The cached value is set only after a successful boot load, and the token is never
			// used.
			if (_Uri != null)
			{
				return Task.FromResult(_Uri);
			}

			var tcs = new TaskCompletionSource<Uri>();
			var getBootConfigurationSettingsTask = GetBootConfigurationSettings();
			tcs.ContinueTask(getBootConfigurationSettingsTask, () =>
			{
				// AuthenticationConfigSettings is not null-checked, so a missing section throws
				// inside the continuation.
				tcs.TrySetResult(getBootConfigurationSettingsTask.Result.AuthenticationConfigSettings.AuthenticationBaseUri);
			});
			return tcs.Task;
		}

		/// <summary>
		/// Gets the uri.
		/// </summary>
		/// <returns>The uri.</returns>
		public virtual Task<Uri> GetUri()
		{
			return GetValue();
		}

		#endregion

		#region Implementation of IValueProvider

		/// <summary>
		/// Gets the uri.
		/// </summary>
		/// <returns>The uri.</returns>
		public Task<Uri> GetValue()
		{
			return GetValue(default(CancellationToken?));
		}

		#endregion

		#region Overrides of BaseBootProvider

		/// <summary>
		/// Triggered when assigning the boot configuration settings task to a backing field.
		/// </summary>
		/// <param name="bootConfigurationSettings">Boot settings task.</param>
		protected override void OnBootConfigurationSettingsTaskCreated(Task<BootConfigurationSettings> bootConfigurationSettings)
		{
			base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);
			bootConfigurationSettings.ContinueWith(loadTask =>
			{
				if (!loadTask.IsCanceled && !loadTask.IsFaulted)
				{
					// A cancelled or faulted load leaves the cache null, so the next call goes
					// back through the boot load.
					_Uri = loadTask.Result.AuthenticationConfigSettings.AuthenticationBaseUri;
				}
			});
		}

		#endregion
	}
}
