/*
 * Adapts a concrete CreditsService to ICreditsService. The GetCredits override forwards the
 * parameters and the nullable cancellation token to the wrapped instance and returns its task.
 */
using Bellelin.BTA.Services;
using System;
using System.Threading.Tasks;
using System.Threading;
using BellelinBtaCreditsService = Bellelin.BTA.Services.TaskBased.CreditsService;
using TaskBasedServices = Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class BridgingCreditsService : BaseCreditsService
    {
        public BridgingCreditsService(BellelinBtaCreditsService creditsServiceToBridge)
        {
            // The constructor fails fast on null, so GetCredits never dereferences a missing
            // target.
            BridgedCreditsService = creditsServiceToBridge
                ?? throw new ArgumentNullException(nameof(creditsServiceToBridge));
        }
        /// <summary>
        /// The property is virtual, so overriding it changes which object receives the forwarded
        /// call.
        /// </summary>
        protected virtual BellelinBtaCreditsService BridgedCreditsService
        {
            get;
        }
        protected override Task<TaskBasedServices.GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters,
            CancellationToken? cancellationToken)
        {
            return BridgedCreditsService.GetCredits(requestParameters, cancellationToken);
        }
    }
}
