/*
 * Typed response for a user update, with BTAResponseUpdateUser as the payload type for the base
 * class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseUpdateUser : BTABaseHttpResponse<BTAResponseUpdateUser>
    {
        public BTAHttpResponseUpdateUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
