using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetLastSearches
    /// Contains all the parameters.
    /// </summary>
    public class GetLastSearchesResult:RequestResult<BTAHttpResponseGetLastSearches>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetLastSearches; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetLastSearchesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetLastSearches wrapper.
        /// </summary>
        protected override BTAHttpResponseGetLastSearches GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetLastSearches(httpResponse);
        }
        #endregion Callbacks
    }
}
