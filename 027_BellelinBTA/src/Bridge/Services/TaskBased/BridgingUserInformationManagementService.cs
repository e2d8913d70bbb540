using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="UserInformationManagementService"/> which forwards its operations to an instance of <see cref="UserInformationManagementService"/>.
    /// </summary>
    public class BridgingUserInformationManagementService : BaseUserInformationManagementService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingUserInformationManagementService"/> class.
        /// </summary>
        /// <param name="bridgedUserInformationManagementService">The <see cref="UserInformationManagementService"/> that will receive the operation invocations.</param>
        public BridgingUserInformationManagementService(UserInformationManagementService bridgedUserInformationManagementService)
        {
            // A null target is rejected at construction, so the forwarding call never needs to
            // check for it.
            BridgedUserInformationManagementService = bridgedUserInformationManagementService ?? throw new ArgumentNullException(nameof(bridgedUserInformationManagementService));
        }

        /// <summary>
        /// Gets the <see cref="UserInformationManagementService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="UserInformationManagementService"/> which receives the invocations.
        /// </value>
        protected virtual UserInformationManagementService BridgedUserInformationManagementService { get; }

        /// <inheritdoc />
        protected override Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
        {            
            // The task is returned as is, so faults reach the caller unchanged.
            return BridgedUserInformationManagementService.GetUserAccountInfo(requestParameters);
        }
    }
}
