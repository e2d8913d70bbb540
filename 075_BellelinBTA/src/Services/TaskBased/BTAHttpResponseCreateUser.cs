/*
 * Typed response for user creation, parsed by the base class as a BTAResponseCreateUser payload.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseCreateUser : BTABaseHttpResponse<BTAResponseCreateUser>
    {
        public BTAHttpResponseCreateUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
