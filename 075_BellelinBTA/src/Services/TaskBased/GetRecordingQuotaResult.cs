using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetRecordingQuota
    /// Contains all the parameters.
    /// </summary>
    public class GetRecordingQuotaResult: RequestResult<BTAHttpResponseGetRecordingQuota>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetRecordingQuota; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetRecordingQuotaResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetRecordingQuota wrapper.
        /// </summary>
        protected override BTAHttpResponseGetRecordingQuota GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetRecordingQuota(httpResponse);
        }
        #endregion Callbacks
    }
}
