/*
 * Typed response for a friends lookup, with BTAResponseGetFriends as the payload type for the base
 * class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseGetFriends : BTABaseHttpResponse<BTAResponseGetFriends>
    {
        public BTAHttpResponseGetFriends(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
