/*
 * Forwards account-info get and update requests from IAccountInfoService callers to an
 * AccountInfoService built by the inherited BaseBridge. The base holds the HTTP client and base
 * URI providers and calls InstantiateService to build the concrete service. Each interface call
 * goes through a protected virtual method that hands a lambda and the caller's cancellation token
 * to GetServiceAndExecuteMethod.
 */
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Represents a Bridge between the receipt of a request on which account info will
	/// be the result and the communication of that request to a definite AccountInfo service.
	/// </summary>
	[Obsolete("2019/01/28: Use BridgingAccountInfoService instead.")]
	public class AccountInfoServiceBridge : BaseBridge<AccountInfoService>, IAccountInfoService
    {
        #region Construction / Destruction

        /// <summary>
        /// Passes both providers to the base unchanged; this class keeps no state of its own.
        /// </summary>
        public AccountInfoServiceBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<System.Uri> baseUriProvider) : base (httpClientProvider, baseUriProvider)
        { }

        /// <summary>
        /// Takes the older provider interfaces and, like the constructor above, only forwards them
        /// to the base.
        /// </summary>
        [Obsolete("2018/12/07: Use AccountInfoServiceBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
        public AccountInfoServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider) : base (httpClientProvider, baseUriProvider)
		{}

		#endregion

		#region Instantiation

		/// <summary>
		/// Builds the concrete service from whatever client and URI it is handed, with no checks of
		/// its own.
		/// </summary>
		[Obsolete("2018/12/07: Use InstantiateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
		protected override AccountInfoService InstantiateService(IHttpClient httpClient, Uri baseUri)
            => new AccountInfoService(httpClient, baseUri);

		#endregion

		#region Communication

		/// <summary>
		/// The lambda receives a service and a token from GetServiceAndExecuteMethod and passes the
		/// request parameters through unchanged.
		/// </summary>
		protected virtual Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> GetServiceAndExecuteMethod((service, token) => service.GetAccountInfo(requestParameters, token), cancellationToken);

		/// <summary>
		/// Explicit interface members are reachable only through IAccountInfoService; routing them
		/// to the protected virtual methods lets subclasses override the behaviour that interface
		/// callers get.
		/// </summary>
		Task<GetAccountInfoResult> IAccountInfoService.GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> GetAccountInfo(requestParameters, cancellationToken);

		protected virtual Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> GetServiceAndExecuteMethod((service, token) => service.UpdateAccountInfo(requestParameters, token), cancellationToken);

		Task<UpdateAccountInfoResult> IAccountInfoService.UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> UpdateAccountInfo(requestParameters, cancellationToken);

		#endregion
	}
}
