using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseAddSeriesRecording}" />
    public class BTAHttpResponseAddSeriesRecording : BTABaseHttpResponse<BTAResponseAddSeriesRecording>
    {
        /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseAddSeriesRecording}.BTABaseHttpResponse(HttpResponse)" />
        public BTAHttpResponseAddSeriesRecording(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }
    }
}
