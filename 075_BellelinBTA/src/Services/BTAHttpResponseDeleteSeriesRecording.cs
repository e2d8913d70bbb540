using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseDeleteSeriesRecording}" />
    public class BTAHttpResponseDeleteSeriesRecording : BTABaseHttpResponse<BTAResponseDeleteSeriesRecording>
    {
        /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseDeleteSeriesRecording}.BTABaseHttpResponse(HttpResponse)" />
        public BTAHttpResponseDeleteSeriesRecording(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }
    }
}
