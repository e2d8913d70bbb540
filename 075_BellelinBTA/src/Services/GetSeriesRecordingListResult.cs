using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Binds RequestResult to BTAHttpResponseGetSeriesRecordingList by overriding
    /// GetBTAHttpResponse to wrap the raw HttpResponse in that typed response.
    /// </summary>
    public class GetSeriesRecordingListResult : RequestResult<BTAHttpResponseGetSeriesRecordingList>
    {

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseGetSeriesRecordingList}.RequestResult(HttpResponse)"
        /// />
        public GetSeriesRecordingListResult(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }

        /// <seealso
        /// cref="Bellelin.BTA.Services.RequestResult{Bellelin.BTA.Model.BTAHttpResponseGetSeriesRecordingList}.GetBTAHttpResponse(HttpResponse)"
        /// />
        protected override BTAHttpResponseGetSeriesRecordingList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            // Builds a new wrapper on every call, so repeated calls return distinct objects over
            // the same HttpResponse.
            return new BTAHttpResponseGetSeriesRecordingList(httpResponse);
        }
    }
}
