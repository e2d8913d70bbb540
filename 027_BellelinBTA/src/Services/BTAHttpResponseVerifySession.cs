/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseVerifySession, and
 * adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseVerifySession : BTABaseHttpResponse<BTAResponseVerifySession>
    {
        public BTAHttpResponseVerifySession(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
