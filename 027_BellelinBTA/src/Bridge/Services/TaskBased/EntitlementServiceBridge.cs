/*
 * Exposes an EntitlementService as IEntitlementService for client callers: the base bridge builds
 * the service through InstantiateService from its providers and runs each lambda against it. Both
 * operations are explicit interface members.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// IEntitlementService (Task-based and without "Async" method name suffix)
	/// to be consumed by external components when acting as a Client of this service
	/// </summary>
	[System.Obsolete("2019/01/28: Use BridgingEntitlementService instead.")]
	public class EntitlementServiceBridge : BaseBridge<EntitlementService>, IEntitlementService
	{
		public EntitlementServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Receives the HTTP client and base URI from the base class and returns a new
		/// EntitlementService bound to them.
		/// </summary>
		protected override EntitlementService InstantiateService
			(IHttpClient httpClient, Uri baseUri)
		{
			return new EntitlementService(httpClient, baseUri);
		}

		/// <summary>
		/// Only the request parameters reach the service; the lambda's token is not used and the
		/// base call gets no token.
		/// </summary>
		Task<CheckEntitlementResult> IEntitlementService.CheckEntitlement
			(CheckEntitlementRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.CheckEntitlement(requestParameters));
		}
		
		Task<GetUrlResult> IEntitlementService.GetUrl
			(GetUrlRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.GetUrl(requestParameters));
		}
	}
}
