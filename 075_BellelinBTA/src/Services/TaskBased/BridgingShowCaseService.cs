/*
 * Adapts a TaskBased ShowCaseService object to IShowCaseService by forwarding GetShowCase to it,
 * after the constructor has rejected a null object with ArgumentNullException.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    internal class BridgingShowCaseService : BaseShowCaseService
    {
        public BridgingShowCaseService(ShowCaseService bridgedShowCaseService)
        {
            BridgedShowCaseService = bridgedShowCaseService ?? throw new ArgumentNullException(nameof(bridgedShowCaseService));
        }

        protected virtual ShowCaseService BridgedShowCaseService { get; }

        protected override Task<GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            return BridgedShowCaseService.GetShowCase(requestParameters);
        }
    }
}
