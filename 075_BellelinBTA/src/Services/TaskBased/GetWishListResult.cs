/*
 * Ties RequestResult to BTAHttpResponseGetWishList: the raw response goes to the base constructor,
 * and the override wraps a raw response in that typed class.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetWishListResult : RequestResult<BTAHttpResponseGetWishList>
    {
        public GetWishListResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseGetWishList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetWishList(httpResponse);
        }
    }
}
