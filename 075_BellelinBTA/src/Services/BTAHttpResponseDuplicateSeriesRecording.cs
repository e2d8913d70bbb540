using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseDuplicateSeriesRecording}" />
    public class BTAHttpResponseDuplicateSeriesRecording : BTABaseHttpResponse<BTAResponseDuplicateSeriesRecording>
    {
        /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseDuplicateSeriesRecording}.BTABaseHttpResponse(HttpResponse)" />
        public BTAHttpResponseDuplicateSeriesRecording(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }
    }
}
