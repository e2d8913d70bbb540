/*
 * Wraps a showcase response; BTAResponse is parsed as BTAResponseGetShowCase on first read unless
 * IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetShowCase : BTABaseHttpResponse<BTAResponseGetShowCase>
    {
        public BTAHttpResponseGetShowCase(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
