/*
 * Wraps an activation response; its BTAResponse is parsed as BTAResponseActivate on first access
 * unless IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseActivate : BTABaseHttpResponse<BTAResponseActivate>
    {
        public BTAHttpResponseActivate(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
