/*
 * Wraps the raw HttpResponse of a delete-from-wish-list call; the override hands the base class a
 * SELTANEXHttpResponseDeleteFromWishList built from that same response.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.Core.HTTP1_1;


    public class DeleteFromWishListResult : RequestResult<SELTANEXHttpResponseDeleteFromWishList>
    {
        public DeleteFromWishListResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseDeleteFromWishList GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseDeleteFromWishList(httpResponse);
        }
    }
}
