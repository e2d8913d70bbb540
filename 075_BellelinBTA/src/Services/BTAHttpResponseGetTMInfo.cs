using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Typed response for the GetTMInfo call, read as BTAResponseGetTMInfo (the server list).
    /// </summary>
    public class BTAHttpResponseGetTMInfo : BTABaseHttpResponse<BTAResponseGetTMInfo>
    {
        public BTAHttpResponseGetTMInfo(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
