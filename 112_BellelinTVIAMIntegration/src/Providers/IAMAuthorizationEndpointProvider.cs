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
	/// Provider for the IAM authorization Uniform Resource Identifier.
	/// </summary>
	public class IAMAuthorizationEndpointProvider : BaseValueProvider<Uri>
	{
		public IAMAuthorizationEndpointProvider(IBootConfigurationSettingsService bootService)
		{
			this.BootService = bootService ?? throw new ArgumentNullException(nameof(bootService));
		}

		/// <summary>
		/// Get the boot configuration service.
		/// </summary>
		protected IBootConfigurationSettingsService BootService { get; }

		protected override async Task<Uri> GetValue(CancellationToken? token)
		{
			var bootConfig = await this.BootService.GetBootConfigurationSettings().ConfigureAwait(false);
			return bootConfig?.IAMSettings?.AuthorizationEndpointUri;
		}
	}
}
