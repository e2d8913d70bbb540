/*
 * Wraps the raw HttpResponse of a friends lookup in a typed BTAHttpResponseGetFriends.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetFriendsResult : RequestResult<BTAHttpResponseGetFriends>
    {
        public GetFriendsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// Each call builds a new typed response around the raw response.
        /// </summary>
        protected override BTAHttpResponseGetFriends GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetFriends(httpResponse);
        }
    }
}
