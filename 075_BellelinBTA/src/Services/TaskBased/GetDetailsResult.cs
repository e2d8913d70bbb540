using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetDetails
    /// Contains all the parameters.
    /// </summary>
    public class GetDetailsResult : RequestResult<BTAHttpResponseGetDetails>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetDetails; the base class gets its response wrapper from the callback
        /// below.
        /// </summary>
        public GetDetailsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetDetails wrapper.
        /// </summary>
        protected override BTAHttpResponseGetDetails GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetDetails(httpResponse);
        }
        #endregion Callbacks
    }
}
