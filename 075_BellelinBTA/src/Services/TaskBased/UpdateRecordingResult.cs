using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - UpdateRecording
    /// Contains all the parameters.
    /// </summary>
    public class UpdateRecordingResult : RequestResult<BTAHttpResponseUpdateRecording>
    {
        #region Constructors
        /// <summary>
        /// Typed result for UpdateRecording; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public UpdateRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the UpdateRecording wrapper.
        /// </summary>
        protected override BTAHttpResponseUpdateRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateRecording(httpResponse);
        }
        #endregion Callbacks
    }
}
