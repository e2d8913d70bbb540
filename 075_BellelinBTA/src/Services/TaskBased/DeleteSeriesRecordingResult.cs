/*
 * Wraps the raw HttpResponse of a delete-series-recording call in a typed
 * BTAHttpResponseDeleteSeriesRecording, via RequestResult.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class DeleteSeriesRecordingResult : RequestResult<BTAHttpResponseDeleteSeriesRecording>
    {
        public DeleteSeriesRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseDeleteSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteSeriesRecording(httpResponse);
        }
    }
}
