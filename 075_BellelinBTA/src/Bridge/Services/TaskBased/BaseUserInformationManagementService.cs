/*
 * Forwards the explicitly implemented IUserInformationManagementService.GetUserAccountInfo to a
 * protected abstract method that subclasses override; like the token and wish-list bases, it
 * carries no cancellation token.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class BaseUserInformationManagementService : IUserInformationManagementService
	{
		protected abstract Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters);

		Task<GetUserAccountInfoResult> IUserInformationManagementService.GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
		{
			return GetUserAccountInfo(requestParameters);
		}
	}
}
