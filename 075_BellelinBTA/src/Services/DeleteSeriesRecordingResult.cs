/*
 * Binds RequestResult to BTAHttpResponseDeleteSeriesRecording by overriding GetBTAHttpResponse to
 * wrap the raw HttpResponse in that typed response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    public class DeleteSeriesRecordingResult : RequestResult<BTAHttpResponseDeleteSeriesRecording>
    {

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseDeleteSeriesRecording}.RequestResult(HttpResponse)"
        /// />
        public DeleteSeriesRecordingResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseDeleteSeriesRecording}.GetBTAHttpResponse(HttpResponse)"
        /// />
        protected override BTAHttpResponseDeleteSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // Builds a new wrapper on every call, so repeated calls return distinct objects over
            // the same HttpResponse.
            return new BTAHttpResponseDeleteSeriesRecording(httpResponse);
        }
    }
}
