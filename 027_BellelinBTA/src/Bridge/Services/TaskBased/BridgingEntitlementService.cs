using Bellelin.BTA.Services.TaskBased;
using System;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Client side of <see cref="IEntitlementService"/> as defined by the Bridge SDK.
    /// </para>
    /// </summary>
    public class BridgingEntitlementService : BaseEntitlementService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entitlementServiceToBridge"></param>
        public BridgingEntitlementService(EntitlementService entitlementServiceToBridge)
        {
            // Null is rejected here, so the forwarding methods never need to check the bridged
            // service. The type is the concrete EntitlementService rather than the interface. The
            // property is virtual, and an override changes the target of both CheckEntitlement and
            // GetUrl.
            BridgedEntitlementService = entitlementServiceToBridge ?? throw new ArgumentNullException(nameof(entitlementServiceToBridge));
        }
        /// <summary>
        /// <see cref="IEntitlementService"/>
        /// </summary>
        protected virtual EntitlementService BridgedEntitlementService { get; }


        /// <summary>
        /// <para>
        /// <see cref="IEntitlementService.CheckEntitlement(CheckEntitlementRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters) => BridgedEntitlementService.CheckEntitlement(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IEntitlementService.GetUrl(GetUrlRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters) => BridgedEntitlementService.GetUrl(requestParameters);
    }
}
