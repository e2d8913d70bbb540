/*
 * Typed response for linking a user, with BTAResponseLinkUser as the payload type for the base
 * class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseLinkUser : BTABaseHttpResponse<BTAResponseLinkUser>
    {
        public BTAHttpResponseLinkUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
