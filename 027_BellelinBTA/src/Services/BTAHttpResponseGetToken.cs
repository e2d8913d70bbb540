/*
 * Wraps a token response; BTAResponseGetToken is parsed on first access of BTAResponse unless
 * IsError is set.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetToken : BTABaseHttpResponse<BTAResponseGetToken>
    {
        public BTAHttpResponseGetToken(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
