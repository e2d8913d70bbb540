/*
 * Holds the outcome of the update-friends-list call, wrapping its HttpResponse in
 * BTAHttpResponseUpdateFriendsList when constructed.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateFriendsListResult : RequestResult<BTAHttpResponseUpdateFriendsList>
    {
        public UpdateFriendsListResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseUpdateFriendsList(httpResponse);
        }
    }
}
