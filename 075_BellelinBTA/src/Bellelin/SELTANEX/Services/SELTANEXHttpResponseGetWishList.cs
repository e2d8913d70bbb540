namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;

    /// <summary>
    /// Typed HTTP response whose payload is the wish list model.
    /// </summary>
    public class SELTANEXHttpResponseGetWishList : SELTANEXBaseHttpResponse<SELTANEXResponseGetWishList>
    {
        public SELTANEXHttpResponseGetWishList(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
