using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
namespace Bellelin.BTA.Services
{
    /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseGetSeriesRecordingList}" />
    public class BTAHttpResponseGetSeriesRecordingList : BTABaseHttpResponse<BTAResponseGetSeriesRecordingList>
    {
        /// <seealso cref="Bellelin.BTA.Services.BTABaseHttpResponse{Bellelin.BTA.Model.BTAResponseGetSeriesRecordingList}.BTABaseHttpResponse(HttpResponse)" />
        public BTAHttpResponseGetSeriesRecordingList(HttpResponse httpResponse)
          : base(httpResponse)
        {
        }
    }
}
