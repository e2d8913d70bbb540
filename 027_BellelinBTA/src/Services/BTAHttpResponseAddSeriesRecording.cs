/*
 * Passes the raw HttpResponse to the generic base response typed to BTAResponseAddSeriesRecording,
 * and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseAddSeriesRecording : BTABaseHttpResponse<BTAResponseAddSeriesRecording>
    {
        public BTAHttpResponseAddSeriesRecording(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
