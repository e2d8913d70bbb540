using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Binds RequestResult to BTAHttpResponseDuplicateSeriesRecording by overriding
    /// GetBTAHttpResponse to wrap the raw HttpResponse in that typed response.
    /// </summary>
    public class DuplicateSeriesRecordingResult : RequestResult<BTAHttpResponseDuplicateSeriesRecording>
    {

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseDuplicateSeriesRecording}.RequestResult(HttpResponse)"
        /// />
        public DuplicateSeriesRecordingResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseDuplicateSeriesRecording}.GetBTAHttpResponse(HttpResponse)"
        /// />
        protected override BTAHttpResponseDuplicateSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // Builds a new wrapper on every call, so repeated calls return distinct objects over
            // the same HttpResponse.
            return new BTAHttpResponseDuplicateSeriesRecording(httpResponse);
        }
    }
}
