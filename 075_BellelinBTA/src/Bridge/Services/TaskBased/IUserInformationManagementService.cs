using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides access to User Information Management service 
    /// </summary>
    public interface IUserInformationManagementService
    {
        /// <summary>
        /// User Information and Management (User Information and Management related requests)
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>User Information and Management</returns>
        Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters);
    }
}
