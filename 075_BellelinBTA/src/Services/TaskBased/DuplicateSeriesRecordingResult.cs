/*
 * Wraps the raw HttpResponse of a duplicate-series-recording call in a typed
 * BTAHttpResponseDuplicateSeriesRecording, via RequestResult.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class DuplicateSeriesRecordingResult : RequestResult<BTAHttpResponseDuplicateSeriesRecording>
    {
        public DuplicateSeriesRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseDuplicateSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDuplicateSeriesRecording(httpResponse);
        }
    }
}
