using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - SetConsent
    /// Contains all the parameters.
    /// </summary>
    public class SetConsentResult : RequestResult<BTAHttpResponseSetConsent>
    {
        #region Constructors
        /// <summary>
        /// Typed result for SetConsent; the callback below makes the base class read the raw
        /// response as a success reply.
        /// </summary>
        public SetConsentResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to wrap the raw response as BTAHttpResponseSetConsent.
        /// </summary>
        protected override BTAHttpResponseSetConsent GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSetConsent(httpResponse);
        }
        #endregion Callbacks
    }
}
