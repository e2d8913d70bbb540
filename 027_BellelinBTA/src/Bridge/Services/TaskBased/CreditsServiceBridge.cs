/*
 * Adapts a CreditsService to ICreditsService for client callers. The base bridge receives the HTTP
 * client and base URI providers and obtains the service through InstantiateService. Each interface
 * call then runs its lambda against that service.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// ICreditsService (Task-based and without "Async" method name suffix)
	/// to be consumed by external components when acting as a Client of this service
	/// </summary>
	[System.Obsolete("2019/01/28: Use BridgingCreditsService instead.")]
	public class CreditsServiceBridge : BaseBridge<CreditsService>, ICreditsService
	{
		public CreditsServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Builds a new CreditsService bound to the HTTP client and base URI that the base class
		/// passes in.
		/// </summary>
		protected override CreditsService InstantiateService
			(IHttpClient httpClient, Uri baseUri)
		{
			return new CreditsService(httpClient, baseUri);
		}

		/// <summary>
		/// The explicit ICreditsService.GetCredits only forwards here, so a subclass overriding
		/// this method changes the interface call; the nullable token goes to the base call, and
		/// the lambda hands its token on to the service.
		/// </summary>
		protected virtual Task<GetCreditsResult> GetCredits
			(GetCreditsRequestParameters requestParameters,
			CancellationToken? cancellationToken)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.GetCredits(requestParameters, token),
				cancellationToken);
		}
		
		Task<GetCreditsResult> ICreditsService.GetCredits(
			GetCreditsRequestParameters requestParameters,
			CancellationToken? cancellationToken)
		{
			return GetCredits(requestParameters, cancellationToken);
		}
	}
}
