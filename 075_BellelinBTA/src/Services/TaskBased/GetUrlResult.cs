using Bellelin.Core.HTTP1_1;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetUrl
    /// Contains all the parameters.
    /// </summary>
    public class GetUrlResult : RequestResult<BTAHttpResponseGetUrl>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetUrl; the base class gets its response wrapper from the callback
        /// below.
        /// </summary>
        public GetUrlResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetUrl wrapper.
        /// </summary>
        protected override BTAHttpResponseGetUrl GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetUrl(httpResponse);
        }
        #endregion Callbacks
    }
}
