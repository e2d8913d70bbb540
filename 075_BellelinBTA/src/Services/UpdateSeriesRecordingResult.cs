using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Binds RequestResult to BTAHttpResponseUpdateSeriesRecording by overriding GetBTAHttpResponse
    /// to wrap the raw HttpResponse in that typed response.
    /// </summary>
    public class UpdateSeriesRecordingResult : RequestResult<BTAHttpResponseUpdateSeriesRecording>
    {

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseUpdateSeriesRecording}.RequestResult(HttpResponse)"
        /// />
        public UpdateSeriesRecordingResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseUpdateSeriesRecording}.GetBTAHttpResponse(HttpResponse)"
        /// />
        protected override BTAHttpResponseUpdateSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // Builds a new wrapper on every call, so repeated calls return distinct objects over
            // the same HttpResponse.
            return new BTAHttpResponseUpdateSeriesRecording(httpResponse);
        }
    }
}
