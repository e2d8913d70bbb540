using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;
using System.Threading;
#if NETSTANDARD1_6
#endif

namespace Bellelin.TV.IAMIntegration.Providers
{
	/// <summary>
	/// Provider for IAM Client Registration URI
	/// </summary>
	public class IAMClientRegistrationEndpointProvider : BaseValueProvider<Uri>
	{
		public IAMClientRegistrationEndpointProvider(IBootConfigurationSettingsService bootService)
		{
			this.BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
		}

		/// <summary>
		/// Get the boot configuration service
		/// </summary>
		protected virtual IBootConfigurationSettingsService BootService { get; }

		protected override async Task<Uri> GetValue(CancellationToken? token)
		{
			var bootConfig = await this.BootService.GetBootConfigurationSettings().ConfigureAwait(false);
			return bootConfig?.IAMSettings?.ClientRegistrationUri;
		}
	}
}
