/*
 * Wraps the raw HttpResponse of a get-wish-list call; the override gives the base class a
 * BTAHttpResponseGetWishList built from it.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.Core.HTTP1_1;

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
