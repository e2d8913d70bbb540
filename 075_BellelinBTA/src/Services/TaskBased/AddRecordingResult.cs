using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - AddRecording
    /// Contains all the parameters.
    /// </summary>
    public class AddRecordingResult:RequestResult<BTAHttpResponseAddRecording>
    {
        #region Constructors
        /// <summary>
        /// Typed result for AddRecording; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public AddRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the AddRecording wrapper.
        /// </summary>
        protected override BTAHttpResponseAddRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseAddRecording(httpResponse);
        }
        #endregion Callbacks
    }
}
