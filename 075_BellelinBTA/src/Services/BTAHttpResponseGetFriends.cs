/*
 * Typed HTTP response parsed as BTAResponseGetFriends; the class adds nothing beyond
 * BTABaseHttpResponse.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetFriends : BTABaseHttpResponse<BTAResponseGetFriends>
    {
        public BTAHttpResponseGetFriends(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
