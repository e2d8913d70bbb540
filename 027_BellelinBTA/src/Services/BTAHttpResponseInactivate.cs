/*
 * Wraps an inactivation response whose result is a plain BTAResponseSuccess, parsed lazily unless
 * IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseInactivate : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseInactivate(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
