/*
 * Wraps a raw HttpResponse in the generic base response typed to
 * BTAResponseDuplicateSeriesRecording, and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseDuplicateSeriesRecording :BTABaseHttpResponse<BTAResponseDuplicateSeriesRecording >
    {
        public BTAHttpResponseDuplicateSeriesRecording(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
