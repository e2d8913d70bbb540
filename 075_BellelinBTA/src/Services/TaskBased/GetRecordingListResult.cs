using Bellelin.Core.HTTP1_1;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetRecordingList
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class GetRecordingListResult : RequestResult<BTAHttpResponseGetRecordingList>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetRecordingList; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetRecordingListResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetRecordingList wrapper.
        /// </summary>
        protected override BTAHttpResponseGetRecordingList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetRecordingList(httpResponse);
        }
        #endregion Callbacks
    }
}
