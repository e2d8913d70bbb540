using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Provides uri for CDN.
	/// </summary>
	public class CDNUriProvider : BaseBootProvider, Bellelin.Core.IUriProvider, Bellelin.Core.Providers.TaskBased.IUriProvider
	{
		/// <summary>
		/// Contains the value calculated during the first load.
		/// </summary>
		private Uri _Uri;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Bellelin.TV.Application.Providers.CDNUriProvider" /> class.
		/// </summary>
		/// <param name="bootConfigurationSettingsService">Provides boot configuration settings.</param>
		public CDNUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
		{
		}

		#region Implementation of IReadOnlyUriProvider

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
		public virtual Task<Uri> GetValue()
		{
			return GetValue(default(CancellationToken?));
		}

		/// <summary>
		/// Gets the uri.
		/// </summary>
		/// <returns>The uri.</returns>
		/// <param name="token">Token.</param>
		public virtual Task<Uri> GetValue(CancellationToken? token)
		{
			// After the first successful boot load the cached value is returned without touching
			// the task, and the token is ignored on every path.
			if (_Uri != null)
			{
				return Task.FromResult(_Uri);
			}
			
			var tcs = new TaskCompletionSource<Uri>();
			var getBootConfigurationSettingsTask = GetBootConfigurationSettings();
			tcs.ContinueTask(getBootConfigurationSettingsTask, () =>
			{
				// BTAConfigSettings is not null-checked here, unlike in BTAUriProvider, so a
				// missing section throws inside the continuation.
				tcs.TrySetResult(getBootConfigurationSettingsTask.Result.BTAConfigSettings.BTAEpgBaseUri);
			});
			return tcs.Task;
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
					// This is the same property the continuation above reads, so the cached and
					// uncached paths return the same value.
					_Uri = loadTask.Result.BTAConfigSettings.BTAEpgBaseUri;
				}
			});
			
		}

		#endregion
	}
}
