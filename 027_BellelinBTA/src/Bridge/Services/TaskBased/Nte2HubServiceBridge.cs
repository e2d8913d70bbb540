/*
 * Exposes Nte2HubService through the inherited bridge, which supplies the HTTP client and base URI
 * that InstantiateService uses to build it; the class is marked obsolete in favour of
 * BridgingNte2HubService.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	[Obsolete("2019/01/28: Use " + nameof(BridgingNte2HubService) + " instead.")]
	public class Nte2HubServiceBridge : BaseBridge<Nte2HubService>, INte2HubService
	{
		public Nte2HubServiceBridge(IHttpClientProvider httpClientProvider, Core.IUriProvider baseUriProvider) : base(httpClientProvider, baseUriProvider)
		{
		}
		protected override Nte2HubService InstantiateService(IHttpClient httpClient, Uri baseUri)
		{
			return new Nte2HubService(httpClient, baseUri);
		}
		Task<GetNte2HubResult> INte2HubService.GetNte2Hub(GetNte2HubRequestParameters requestParameters)
		{
			// The lambda ignores the token it is given and no cancellation token is passed here,
			// so no token reaches GetNte2Hub.
			return GetServiceAndExecuteMethod<GetNte2HubResult>
				((service, token) => service.GetNte2Hub(requestParameters));
		}
	}
}
