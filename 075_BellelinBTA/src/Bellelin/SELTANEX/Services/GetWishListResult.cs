namespace Bellelin.SELTANEX.Services
{
    using Bellelin.Core.HTTP1_1;

    /// <summary>
    /// Wraps the HTTP reply of the get wish list call in its typed response.
    /// </summary>
    public class GetWishListResult : RequestResult<SELTANEXHttpResponseGetWishList>
    {
        public GetWishListResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseGetWishList GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseGetWishList(httpResponse);
        }
    }
}
