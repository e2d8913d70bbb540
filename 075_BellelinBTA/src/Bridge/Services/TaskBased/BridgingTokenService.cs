/*
 * Wraps a concrete TokenService so it can serve as ITokenService; the constructor refuses null,
 * and GetToken returns the wrapped object's task directly, with no cancellation token involved.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	internal class BridgingTokenService : BaseTokenService
	{
		public BridgingTokenService(TokenService bridgeTokenService)
		{
			BridgeTokenService = bridgeTokenService ?? throw new ArgumentNullException(nameof(bridgeTokenService));
		}

		protected virtual TokenService BridgeTokenService { get; }

		protected override Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
		{
			return BridgeTokenService.GetToken(requestParameters);
		}
	}
}
