using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Provides base URI for BTA.
	/// </summary>
	public class BTAUriProvider : IValueProvider<Uri>
	{
		#region Set Up

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Bellelin.TV.Application.Providers.BTAUriProvider"/> class.
		/// </summary>
		/// <param name="bootConfigurationSettingsService">Provides boot configuration settings.</param>
		public BTAUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
		{
			// Ensure parameters are valid.
			if (bootConfigurationSettingsService == null)
			{
				throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
			}

			// Assign given values to the local properties.
			BootConfigurationSettingsService = bootConfigurationSettingsService;
		}

		#endregion

		#region Injections

		/// <summary>
		/// Gets the boot configuration settings service.
		/// </summary>
		/// <value>The boot configuration settings service.</value>
		protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

		#endregion

		#region Methods

		#region Protected Methods

		/// <summary>
		/// Gets the BTA base uri asynchronous.
		/// </summary>
		/// <returns>The BTA base uri asynchronous.</returns>
		protected virtual async Task<Uri> GetValue(CancellationToken? token)
		{
			// The token is not passed to the boot settings service and is never checked.
			var settings = await BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);

			// Null-conditional access makes a missing settings object or section return null
			// instead of throwing.
			return settings?.BTAConfigSettings?.BTABaseUri;
		}

		#endregion

		#region Implementation of IValueProvider<Uri>

		Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token)
		{
			return GetValue(token);
		}

		Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue()
		{
			return GetValue(default(CancellationToken?));
		}

		#endregion

		#endregion
	}
}
