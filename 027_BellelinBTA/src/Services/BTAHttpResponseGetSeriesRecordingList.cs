/*
 * Passes the raw HttpResponse to the generic base response typed to
 * BTAResponseGetSeriesRecordingList, and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetSeriesRecordingList : BTABaseHttpResponse<BTAResponseGetSeriesRecordingList>
    {
        public BTAHttpResponseGetSeriesRecordingList(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
