/*
 * Wraps the response UpdateSeriesRecording gets from ExecuteRequest in a
 * BTAHttpResponseUpdateSeriesRecording, stored as the inherited Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class UpdateSeriesRecordingResult : RequestResult<BTAHttpResponseUpdateSeriesRecording>
    {
        public UpdateSeriesRecordingResult(HttpResponse response)
        {
            Response = new BTAHttpResponseUpdateSeriesRecording(response);
        }
    }
}
