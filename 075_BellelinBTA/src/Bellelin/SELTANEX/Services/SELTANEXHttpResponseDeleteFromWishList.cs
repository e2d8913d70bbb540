/*
 * Typed response for deleting from a wish list; the payload model is the shared
 * SELTANEXResponseSuccess.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;

    public class SELTANEXHttpResponseDeleteFromWishList : SELTANEXBaseHttpResponse<SELTANEXResponseSuccess>
    {
        public SELTANEXHttpResponseDeleteFromWishList(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
