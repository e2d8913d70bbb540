/*
 * Base for IConsentManagementService in which reading consents and setting one consent are
 * protected abstract methods that subclasses override. The explicit interface members forward to
 * them unchanged, and neither operation accepts a cancellation token.
 */
using TaskBasedBtaServices = Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseConsentManagementService : IConsentManagementService
    {
        /// <summary>
        /// Unlike most other bases here, the parameter types come from the TaskBased namespace
        /// rather than from Bellelin.BTA.Services.
        /// </summary>
        protected abstract System.Threading.Tasks.Task<TaskBasedBtaServices.GetConsentsResult>
            GetConsents(TaskBasedBtaServices.GetConsentsRequestParameters requestParameters);

        protected abstract System.Threading.Tasks.Task<TaskBasedBtaServices.SetConsentResult>
            SetConsent(TaskBasedBtaServices.SetConsentRequestParameters requestParameters);

        System.Threading.Tasks.Task<TaskBasedBtaServices.GetConsentsResult> IConsentManagementService.GetConsents(TaskBasedBtaServices.GetConsentsRequestParameters requestParameters)
        {
            return GetConsents(requestParameters);
        }

        System.Threading.Tasks.Task<TaskBasedBtaServices.SetConsentResult> IConsentManagementService.SetConsent(TaskBasedBtaServices.SetConsentRequestParameters requestParameters)
        {
            return SetConsent(requestParameters);
        }
    }
}
