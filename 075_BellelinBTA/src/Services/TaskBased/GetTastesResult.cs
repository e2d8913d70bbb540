using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetTastes.
    /// Contains all the parameters.
    /// </summary>
    public class GetTastesResult : RequestResult<BTAHttpResponseGetTastes>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetTastes; the base class gets its response wrapper from the callback
        /// below.
        /// </summary>
        public GetTastesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetTastes wrapper.
        /// </summary>
        protected override BTAHttpResponseGetTastes GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetTastes(httpResponse);
        }
        #endregion Callbacks
    }
}
