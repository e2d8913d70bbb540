/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetWishList, and adds
 * nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetWishList : BTABaseHttpResponse<BTAResponseGetWishList>
    {
        public BTAHttpResponseGetWishList(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
