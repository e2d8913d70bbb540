/*
 * Typed response for updating the friends list, whose payload type is the generic
 * BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseUpdateFriendsList : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUpdateFriendsList(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
