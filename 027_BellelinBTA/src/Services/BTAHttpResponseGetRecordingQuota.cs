/*
 * Wraps a recording quota response; BTAResponseGetRecordingQuota is parsed from the XML on first
 * access, only when IsError is false.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetRecordingQuota : BTABaseHttpResponse<BTAResponseGetRecordingQuota>
    {
        public BTAHttpResponseGetRecordingQuota(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
