/*
 * Typed response for an activate call, parsed into a BTAResponseActivate.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseActivate : BTABaseHttpResponse<BTAResponseActivate>
    {
        public BTAHttpResponseActivate(HttpResponse httpResponse) : base(httpResponse)
        { }
    }
}
