/*
 * Typed BTA response for the get-wish-list call, reading the raw HttpResponse as
 * BTAResponseGetWishList.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.HTTP1_1;

    public class BTAHttpResponseGetWishList : BTABaseHttpResponse<BTAResponseGetWishList>
    {
        public BTAHttpResponseGetWishList(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
