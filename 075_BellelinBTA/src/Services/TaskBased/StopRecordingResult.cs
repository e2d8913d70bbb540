using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - StopRecording
    /// Contains all the parameters.
    /// </summary>
    public class StopRecordingResult : RequestResult<BTAHttpResponseStopRecording>
    {
        #region Constructors
        /// <summary>
        /// Typed result for StopRecording; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public StopRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the StopRecording wrapper.
        /// </summary>
        protected override BTAHttpResponseStopRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseStopRecording(httpResponse);
        }
        #endregion Callbacks
    }
}
