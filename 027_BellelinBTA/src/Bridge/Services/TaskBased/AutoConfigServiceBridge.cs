using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Represents a Bridge between the receipt of a request on which autoconfig info will
	/// be the result and the communication of that request to a definite AutoConfig service.
	/// </summary>
	[Obsolete("2019/01/28: Use BridgingAutoConfigService instead.")]
	public class AutoConfigServiceBridge : BaseBridge<AutoConfigService>, IAutoConfigService
    {
        #region Construction / Destruction

        /// <summary>
        /// Only the provider-interface constructor exists for this bridge.
        /// </summary>
        public AutoConfigServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider) : base (httpClientProvider, baseUriProvider)
		{}

		#endregion

		#region Instantiation

		/// <summary>
		/// Builds a new AutoConfigService from the client and URI the base bridge resolves.
		/// </summary>
		protected override AutoConfigService InstantiateService(IHttpClient httpClient, Uri baseUri)
            => new AutoConfigService(httpClient, baseUri);

		#endregion

		#region Communication

		/// <summary>
		/// The cancellation token is passed to the base helper, which supplies the one the service
		/// call receives.
		/// </summary>
		Task<AutoConfigResult> IAutoConfigService.AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> GetServiceAndExecuteMethod((service, token) => service.AutoConfig(requestParameters, token), cancellationToken);

		#endregion
	}
}
