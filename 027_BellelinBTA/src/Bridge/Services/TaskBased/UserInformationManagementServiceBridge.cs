/*
 * Exposes UserInformationManagementService through the inherited bridge, which provides the HTTP
 * client and base URI that InstantiateService uses to construct it; marked obsolete in favour of
 * BridgingUserInformationManagementService.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    [Obsolete("2019/01/28: Use " + nameof(BridgingUserInformationManagementService) + " instead.")]
    public class UserInformationManagementServiceBridge : BaseBridge<UserInformationManagementService>, IUserInformationManagementService
	{
		public UserInformationManagementServiceBridge(IHttpClientProvider httpClientProvider, Core.IUriProvider baseUriProvider) : base(httpClientProvider, baseUriProvider)
		{
		}
		protected override UserInformationManagementService InstantiateService(IHttpClient httpClient, Uri baseUri)
		{
			return new UserInformationManagementService(httpClient, baseUri);
		}
		Task<GetUserAccountInfoResult> IUserInformationManagementService.GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
		{
			// GetUserAccountInfo is called with the request parameters only; the token the bridge
			// hands the lambda is ignored and the method passes none.
			return GetServiceAndExecuteMethod<GetUserAccountInfoResult>
				((service, token) => service.GetUserAccountInfo(requestParameters));
		}
	}
}
