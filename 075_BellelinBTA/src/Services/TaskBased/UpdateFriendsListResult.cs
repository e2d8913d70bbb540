/*
 * Wraps the raw HttpResponse of a friends list update in a typed BTAHttpResponseUpdateFriendsList.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateFriendsListResult : RequestResult<BTAHttpResponseUpdateFriendsList>
    {
        public UpdateFriendsListResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseUpdateFriendsList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateFriendsList(httpResponse);
        }
    }
}
