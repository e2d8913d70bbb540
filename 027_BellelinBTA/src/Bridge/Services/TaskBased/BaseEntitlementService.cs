using Bellelin.BTA.Services.TaskBased;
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
    public abstract class BaseEntitlementService : IEntitlementService
    {
        /// <summary>
        /// Explicit implementation hides the operations from the public surface of the class.
        /// Callers have to go through IEntitlementService.
        /// </summary>
        Task<CheckEntitlementResult> IEntitlementService.CheckEntitlement(CheckEntitlementRequestParameters requestParameters) => CheckEntitlement(requestParameters);
        /// <summary>
        /// The task from the protected method is passed back unchanged, so faults and results come
        /// directly from the subclass.
        /// </summary>
        Task<GetUrlResult> IEntitlementService.GetUrl(GetUrlRequestParameters requestParameters) => GetUrl(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IEntitlementService.CheckEntitlement(CheckEntitlementRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IEntitlementService.GetUrl(GetUrlRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters);
    }
}
