/*
 * Declares a single asynchronous query for user account info that takes request parameters and no
 * cancellation token.
 */
using Bellelin.BTA.Services;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IUserInformationManagementService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters);
    }
}
