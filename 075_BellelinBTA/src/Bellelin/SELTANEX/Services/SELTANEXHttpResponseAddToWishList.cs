/*
 * Typed response for the add-to-wish-list call, reading the raw HttpResponse as
 * SELTANEXResponseAddToWishList.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;

    public class SELTANEXHttpResponseAddToWishList : SELTANEXBaseHttpResponse<SELTANEXResponseAddToWishList>
    {
        public SELTANEXHttpResponseAddToWishList(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
