/*
 * Adapts a concrete EntitlementService to the base class. Each operation's parameters and token go
 * straight to that object, and its task is returned unchanged.
 */
using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    internal class BridgingEntitlementService : BaseEntitlementService
    {
        #region Constructors
        /// <summary>
        /// A null service is rejected at construction, so the forwarding methods can call it
        /// without checking.
        /// </summary>
        public BridgingEntitlementService(EntitlementService entitlementServiceToBridge)
        {
            BridgedEntitlementService = entitlementServiceToBridge ?? throw new ArgumentNullException(nameof(entitlementServiceToBridge));
        }
        #endregion Constructors

        #region EntitlementService
        /// <summary>
        /// This property is virtual, so a subclass may supply a different target than the one
        /// passed in.
        /// </summary>
        protected virtual EntitlementService BridgedEntitlementService { get; }

        protected override Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters, CancellationToken? token)
        {
            return BridgedEntitlementService.CheckEntitlement(requestParameters, token);
        }

        protected override Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters, CancellationToken? token)
        {
            return BridgedEntitlementService.GetUrl(requestParameters, token);
        }
        #endregion
    }
}
