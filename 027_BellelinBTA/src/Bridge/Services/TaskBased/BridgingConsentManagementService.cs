/*
 * Adapts a concrete ConsentManagementService to IConsentManagementService. The overrides of
 * BaseConsentManagementService pass each request straight to the wrapped instance and return its
 * task unchanged, with no cancellation token on either path.
 */
using BellelinBtaBaseConsentService = Bellelin.BTA.Services.TaskBased.ConsentManagementService;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class BridgingConsentManagementService : BaseConsentManagementService
    {
        public BridgingConsentManagementService(BellelinBtaBaseConsentService bridgedConsentManagementService)
        {
            // Null is refused here with ArgumentNullException, which names the constructor
            // parameter.
            BridgedConsentManagementService = bridgedConsentManagementService
                ?? throw new System.ArgumentNullException(nameof(bridgedConsentManagementService));
        }
        /// <summary>
        /// The property is virtual, so a subclass may swap the target that both GetConsents and
        /// SetConsent forward to.
        /// </summary>
        protected virtual BellelinBtaBaseConsentService BridgedConsentManagementService
        {
            get;
        }
        protected override System.Threading.Tasks.Task<Bellelin.BTA.Services.TaskBased.GetConsentsResult>
            GetConsents(Bellelin.BTA.Services.TaskBased.GetConsentsRequestParameters requestParameters)
        {
            return BridgedConsentManagementService.GetConsents(requestParameters);
        }

        protected override System.Threading.Tasks.Task<Bellelin.BTA.Services.TaskBased.SetConsentResult>
            SetConsent(Bellelin.BTA.Services.TaskBased.SetConsentRequestParameters requestParameters)
        {
            return BridgedConsentManagementService.SetConsent(requestParameters);
        }
    }
}
