using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;
using static Bellelin.BTA.Intervention.InterventionAdapterProvider;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="IUserInformationManagementService"/> which can intervene in its operations.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Bridge.Services.TaskBased.DecoratingUserInformationManagementService" />
    public class InterveningUserInformationManagementService : DecoratingUserInformationManagementService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningUserInformationManagementService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The object to intervene.</param>
        /// <param name="getUserAccountInfoHandler">The intervention handler for <see cref="DecoratingUserInformationManagementService.GetUserAccountInfo"/>.</param>
        public InterveningUserInformationManagementService(IUserInformationManagementService decoratedObject, IInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult> getUserAccountInfoHandler = null)
            : base(decoratedObject)
        {
            // A null handler means the call goes straight to the decorated service.
            GetUserAccountInfoHandler = getUserAccountInfoHandler;
        }

        /// <summary>
        /// Gets the intervention handler for <see cref="DecoratingUserInformationManagementService.GetUserAccountInfo"/>.
        /// When this property returns null, <see cref="DecoratingUserInformationManagementService.GetUserAccountInfo"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult> GetUserAccountInfoHandler { get; }

        /// <inheritdoc />
        protected override Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
        {
            // Adapt fits the operation, which has no token, to the intervention signature, so null
            // is passed as the token and the call cannot be cancelled.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetUserAccountInfoHandler, Adapt<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult>(DecoratedObject.GetUserAccountInfo), null);
        }
    }
}
