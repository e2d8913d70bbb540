/*
 * Routes each call made through the entitlement service interface to a protected abstract method.
 * Derived classes supply the work by overriding those methods, and callers must reach them through
 * the interface type.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseEntitlementService : IEntitlementService
    {
        #region IEntitlementService

        /// <summary>
        /// This is the override point for entitlement checks. The nullable token is passed on
        /// unchanged.
        /// </summary>
        protected abstract Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters, System.Threading.CancellationToken? token);

        Task<CheckEntitlementResult> IEntitlementService.CheckEntitlement(CheckEntitlementRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return CheckEntitlement(requestParameters, token);
        }

        protected abstract Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters, System.Threading.CancellationToken? token);

        /// <summary>
        /// The task from the override is returned itself rather than awaited, so its faults and
        /// cancellation reach the caller unchanged.
        /// </summary>
        Task<GetUrlResult> IEntitlementService.GetUrl(GetUrlRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetUrl(requestParameters, token);
        }
        #endregion IEntitlementService
    }
}
