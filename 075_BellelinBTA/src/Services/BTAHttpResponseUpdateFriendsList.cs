/*
 * Typed wrapper for the friends-list update reply, reusing the shared BTAResponseSuccess payload
 * type.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUpdateFriendsList : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUpdateFriendsList(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
