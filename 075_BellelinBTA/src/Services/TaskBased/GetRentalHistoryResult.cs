using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetRentalHistory
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class GetRentalHistoryResult : RequestResult<BTAHttpResponseGetRentalHistory>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetRentalHistory; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetRentalHistoryResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetRentalHistory wrapper.
        /// </summary>
        protected override BTAHttpResponseGetRentalHistory GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetRentalHistory(httpResponse);
        }
        #endregion Callbacks
    }
}
