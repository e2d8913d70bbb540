using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseUpdateSeriesRecording}" />
    public class BTAHttpResponseUpdateSeriesRecording : BTABaseHttpResponse<BTAResponseUpdateSeriesRecording>
    {
        /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseUpdateSeriesRecording}.BTABaseHttpResponse(HttpResponse)" />
        public BTAHttpResponseUpdateSeriesRecording(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }
    }
}
