/*
 * Typed response for unlinking a user, with BTAResponseUnlinkUser as the payload type for the base
 * class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseUnlinkUser : BTABaseHttpResponse<BTAResponseUnlinkUser>
    {
        public BTAHttpResponseUnlinkUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
