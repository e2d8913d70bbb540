/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseUpdateRecording, and
 * adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUpdateRecording : BTABaseHttpResponse<BTAResponseUpdateRecording>
    {
        public BTAHttpResponseUpdateRecording(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
