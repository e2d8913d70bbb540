/*
 * Internal adapter that exposes a concrete ShowCaseService as IShowCaseService by forwarding
 * GetShowCase to the wrapped instance, which must be non-null at construction.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    internal class BridgingShowCaseService : BaseShowCaseService
    {
        public BridgingShowCaseService(ShowCaseService bridgedShowCaseService)
        {
            BridgedShowCaseService = bridgedShowCaseService ?? throw new System.ArgumentNullException(nameof(bridgedShowCaseService));
        }

        /// <summary>
        /// Virtual so a subclass can redirect calls; the constructor's null check covers only the
        /// value stored here.
        /// </summary>
        protected virtual ShowCaseService BridgedShowCaseService { get; }

        #region BaseShowCaseService

        protected override System.Threading.Tasks.Task<GetShowCaseResult> GetShowCase(BTA.Services.GetShowCaseRequestParameters requestParameters)
        {
            return BridgedShowCaseService.GetShowCase(requestParameters);
        }

        #endregion
    }
}
