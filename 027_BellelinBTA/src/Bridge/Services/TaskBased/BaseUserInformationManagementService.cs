using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines the base of an <see cref="IUserInformationManagementService"/> whose operations are implemented by derived classes.
    /// </summary>
    public abstract class BaseUserInformationManagementService : IUserInformationManagementService
    {
        /// <summary>
        /// Gets the user account information.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The user account information result.</returns>
        protected abstract Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters);

        /// <inheritdoc />
        Task<GetUserAccountInfoResult> IUserInformationManagementService.GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
        {
            // The interface member is explicit, and like the token call it takes no cancellation
            // token.
            return GetUserAccountInfo(requestParameters);
        }
    }
}
