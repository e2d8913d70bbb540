/*
 * Wraps the raw HttpResponse of an add-series-recording call in a typed
 * BTAHttpResponseAddSeriesRecording, through the RequestResult base class.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSeriesRecordingResult : RequestResult<BTAHttpResponseAddSeriesRecording>
    {
        public AddSeriesRecordingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseAddSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseAddSeriesRecording(httpResponse);
        }
    }
}
