using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - CheckEntitlement
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class CheckEntitlementResult : RequestResult<BTAHttpResponseCheckEntitlement>
    {
        #region Constructors
        /// <summary>
        /// Typed result for CheckEntitlement; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public CheckEntitlementResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the CheckEntitlement wrapper.
        /// </summary>
        protected override BTAHttpResponseCheckEntitlement GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseCheckEntitlement(httpResponse);
        }
        #endregion Callbacks
    }
}
