/*
 * Wraps a concrete UserInformationManagementService and serves it as
 * IUserInformationManagementService; the using alias makes that name resolve to the type in
 * Bellelin.BTA.Services.TaskBased. A null argument throws ArgumentNullException at construction,
 * and GetUserAccountInfo hands the parameters to the wrapped object and returns its task
 * unchanged.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using UserInformationManagementService = Bellelin.BTA.Services.TaskBased.UserInformationManagementService;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	internal class BridgingUserInformationManagementService : BaseUserInformationManagementService
	{
		public BridgingUserInformationManagementService(UserInformationManagementService bridgedUserInformationManagementService)
		{
			BridgedUserInformationManagementService = bridgedUserInformationManagementService ?? throw new ArgumentNullException(nameof(bridgedUserInformationManagementService));
		}

		protected virtual UserInformationManagementService BridgedUserInformationManagementService { get; }

		protected override Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
		{
			return BridgedUserInformationManagementService.GetUserAccountInfo(requestParameters);
		}
	}
}
