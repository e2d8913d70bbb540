using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetReco.
    /// Contains all the parameters.
    /// </summary>
    public class GetRecoResult : RequestResult<BTAHttpResponseGetReco>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetReco; the base class gets its response wrapper from the callback
        /// below.
        /// </summary>
        public GetRecoResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetReco wrapper.
        /// </summary>
        protected override BTAHttpResponseGetReco GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetReco(httpResponse);
        }
        #endregion Callbacks
    }
}
