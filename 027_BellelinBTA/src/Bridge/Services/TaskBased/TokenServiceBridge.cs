/*
 * Exposes TokenService through the inherited bridge, which provides the HTTP client and base URI
 * that InstantiateService uses; marked obsolete in favour of BridgingTokenService.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    [Obsolete("2019/01/28: Use " + nameof(BridgingTokenService) + " instead.")]
    public class TokenServiceBridge : BaseBridge<TokenService>, ITokenService
	{
		public TokenServiceBridge(IHttpClientProvider httpClientProvider, Core.IUriProvider baseUriProvider) : base(httpClientProvider, baseUriProvider)
		{
		}
		protected override TokenService InstantiateService(IHttpClient httpClient, Uri baseUri)
		{
			return new TokenService(httpClient, baseUri);
		}
		Task<GetTokenResult> ITokenService.GetToken(GetTokenRequestParameters requestParameters)
		{
			// The lambda discards the token it receives and none is passed here, so the service's
			// GetToken is called with the parameters only.
			return GetServiceAndExecuteMethod<GetTokenResult>
				((service, token) => service.GetToken(requestParameters));
		}
	}
}
