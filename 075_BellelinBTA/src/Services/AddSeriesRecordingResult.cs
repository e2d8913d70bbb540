/*
 * Binds the generic RequestResult to BTAHttpResponseAddSeriesRecording by overriding
 * GetBTAHttpResponse to wrap the raw HttpResponse in that typed response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    public class AddSeriesRecordingResult : RequestResult<BTAHttpResponseAddSeriesRecording>
    {

        /// <seealso cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSeriesRecording}.RequestResult(HttpResponse)" />
        public AddSeriesRecordingResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseAddSeriesRecording}.GetBTAHttpResponse(HttpResponse)" />
        protected override BTAHttpResponseAddSeriesRecording GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // Creates a new wrapper on every call and caches nothing, so repeated calls yield
            // distinct objects.
            return new BTAHttpResponseAddSeriesRecording(httpResponse);
        }
    }
}
