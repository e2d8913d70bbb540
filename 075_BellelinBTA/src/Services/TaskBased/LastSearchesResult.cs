using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - LastSearches
    /// Contains all the parameters.
    /// </summary>
    public class LastSearchesResult : RequestResult<BTAHttpResponseLastSearches>
    {
        #region Constructors
        /// <summary>
        /// Typed result for LastSearches; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public LastSearchesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the LastSearches wrapper.
        /// </summary>
        protected override BTAHttpResponseLastSearches GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseLastSearches(httpResponse);
        }
        #endregion Callbacks
    }
}
