/*
 * Decorates an IConsentManagementService so that reading and setting consents each run through an
 * optional intervention handler. Unlike the other intervening services, the decorated method is
 * not passed straight in. InterventionAdapterProvider.Adapt first wraps the single-argument
 * GetConsents or SetConsent, and the resulting delegate goes to
 * Intervention.TryPerformOperationWithIntervention without any cancellation token. Both handlers
 * come from the constructor and may be null.
 */
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using TaskBasedBtaServices = Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningConscentManagementService : DecoratingConscentManagementService
    {
        /// <summary>
        /// Handlers default to null and are stored unchecked, while a null decorated service is
        /// rejected by the base constructor.
        /// </summary>
        public InterveningConscentManagementService(IConsentManagementService decoratedObject,
            IInterventionHandler<TaskBasedBtaServices.GetConsentsRequestParameters, TaskBasedBtaServices.GetConsentsResult> getConsentsHandler = null,
            IInterventionHandler<TaskBasedBtaServices.SetConsentRequestParameters, TaskBasedBtaServices.SetConsentResult> setConsentHandler = null)
            : base(decoratedObject)
        {
            GetConsentsHandler = getConsentsHandler;
            SetConsentHandler = setConsentHandler;
        }
        protected virtual IInterventionHandler<TaskBasedBtaServices.GetConsentsRequestParameters, TaskBasedBtaServices.GetConsentsResult> GetConsentsHandler
        {
            get;
        }
        protected virtual IInterventionHandler<TaskBasedBtaServices.SetConsentRequestParameters, TaskBasedBtaServices.SetConsentResult> SetConsentHandler
        {
            get;
        }
        protected override Task<TaskBasedBtaServices.GetConsentsResult>
            GetConsents(TaskBasedBtaServices.GetConsentsRequestParameters requestParameters)
        {
            // The adapter is built anew on each call from DecoratedObject. That property is
            // get-only and not virtual, so the adapter always wraps the constructor's service.
            var adaptedMethod = InterventionAdapterProvider
                .Adapt<TaskBasedBtaServices.GetConsentsRequestParameters, TaskBasedBtaServices.GetConsentsResult>(DecoratedObject.GetConsents);
            return Intervention.TryPerformOperationWithIntervention
                (requestParameters, GetConsentsHandler, adaptedMethod);
        }

         protected override Task<TaskBasedBtaServices.SetConsentResult>
            SetConsent(TaskBasedBtaServices.SetConsentRequestParameters requestParameters)
        {
            // This is the same adaptation as in GetConsents, using the set-consent types.
            var adaptedMethod = InterventionAdapterProvider
                .Adapt<TaskBasedBtaServices.SetConsentRequestParameters, TaskBasedBtaServices.SetConsentResult>(DecoratedObject.SetConsent);
            return Intervention.TryPerformOperationWithIntervention
                (requestParameters, SetConsentHandler, adaptedMethod);
        }
    }
}
