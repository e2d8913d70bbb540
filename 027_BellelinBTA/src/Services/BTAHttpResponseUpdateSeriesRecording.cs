/*
 * Passes the raw HttpResponse to the generic base response typed to
 * BTAResponseUpdateSeriesRecording, and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUpdateSeriesRecording : BTABaseHttpResponse<BTAResponseUpdateSeriesRecording>
    {
        public BTAHttpResponseUpdateSeriesRecording(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
