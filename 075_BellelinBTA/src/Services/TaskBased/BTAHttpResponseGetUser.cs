/*
 * Typed response for a user lookup, with BTAResponseGetUser as the payload type for the base
 * class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseGetUser : BTABaseHttpResponse<BTAResponseGetUser>
    {
        public BTAHttpResponseGetUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
