/*
 * Wraps a raw HttpResponse for the wish-list delete call, typed to the shared BTAResponseSuccess
 * payload.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseDeleteFromWishList : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseDeleteFromWishList(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
