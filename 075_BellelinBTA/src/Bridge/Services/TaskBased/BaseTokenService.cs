/*
 * Forwards the explicit ITokenService.GetToken implementation to a protected abstract GetToken; no
 * cancellation token appears anywhere on this path.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class BaseTokenService : ITokenService
	{
		protected abstract Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters);

		Task<GetTokenResult> ITokenService.GetToken(GetTokenRequestParameters requestParameters)
		{
			return GetToken(requestParameters);
		}
	}
}
