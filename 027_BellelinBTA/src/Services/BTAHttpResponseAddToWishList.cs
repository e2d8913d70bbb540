/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseAddToWishList, and
 * adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseAddToWishList : BTABaseHttpResponse<BTAResponseAddToWishList>
    {
        public BTAHttpResponseAddToWishList(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
