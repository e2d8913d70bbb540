/*
 * Resolves the IAM token endpoint URI by fetching the boot configuration settings each time
 * GetValue runs and reading IAMSettings.TokenEndpointUri.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.IAMIntegration.Providers
{
	public class IAMTokenEndpointProvider : BaseValueProvider<Uri>
	{
		public IAMTokenEndpointProvider(IBootConfigurationSettingsService bootService)
		{
			this.BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
		}

		/// <summary>
		/// Get the boot configuration service.
		/// </summary>
		protected virtual IBootConfigurationSettingsService BootService { get; }

		protected override async Task<Uri> GetValue(CancellationToken? token)
		{
			var bootConfig = await this.BootService.GetBootConfigurationSettings().ConfigureAwait(false);
			// Null is returned, not thrown, when the boot config or its IAM settings are missing,
			// so callers must handle a null Uri.
			return bootConfig?.IAMSettings?.TokenEndpointUri;
		}
	}
}
