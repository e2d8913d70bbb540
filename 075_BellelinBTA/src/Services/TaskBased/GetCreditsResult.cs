using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetCredits
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class GetCreditsResult : RequestResult<BTAHttpResponseGetCredits>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetCredits; the base class gets its response wrapper from the callback
        /// below.
        /// </summary>
        public GetCreditsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetCredits wrapper.
        /// </summary>
        protected override BTAHttpResponseGetCredits GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetCredits(httpResponse);
        }
        #endregion Callbacks
    }
}
