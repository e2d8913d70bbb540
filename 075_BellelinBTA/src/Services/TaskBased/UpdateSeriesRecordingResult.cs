/*
 * Wraps the raw HttpResponse of an update-series-recording call in a typed
 * BTAHttpResponseUpdateSeriesRecording, via RequestResult.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateSeriesRecordingResult : RequestResult<BTAHttpResponseUpdateSeriesRecording>
    {
        public UpdateSeriesRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseUpdateSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateSeriesRecording(httpResponse);
        }
    }
}
