/*
 * Wraps the raw HttpResponse of a series recording list call in a typed
 * BTAHttpResponseGetSeriesRecordingList, via RequestResult.
 */
using Bellelin.BTA.Core.Connectivity.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetSeriesRecordingListResult : RequestResult<BTAHttpResponseGetSeriesRecordingList>
    {
        public GetSeriesRecordingListResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response it is given.
        /// </summary>
        protected override BTAHttpResponseGetSeriesRecordingList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetSeriesRecordingList(httpResponse);
        }
    }
}
