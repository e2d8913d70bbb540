using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - DuplicateRecording
    /// Contains all the parameters.
    /// </summary>
    public class DuplicateRecordingResult: RequestResult<BTAHttpResponseDuplicateRecording>
    {
        #region Constructors
        /// <summary>
        /// Typed result for DuplicateRecording; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public DuplicateRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the DuplicateRecording
        /// wrapper.
        /// </summary>
        protected override BTAHttpResponseDuplicateRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDuplicateRecording(httpResponse);
        }
        #endregion Callbacks
    }
}
