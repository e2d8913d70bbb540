/*
 * Builds the request for adding an item to a wish list and wraps its reply. A set
 * SELTANEXDocAddUserWishList document becomes the body text. The result class turns the raw
 * HttpResponse into a SELTANEXHttpResponseAddToWishList through the factory method that the
 * RequestResult base declares.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class AddToWishListRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public AddToWishListRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public SELTANEXDocAddUserWishList AddToWishList { get; set; }
        public override string ToBodyString()
        {
            if (AddToWishList != null)
            {
                // The document is passed to its own Serialize method, and the ToString of the
                // returned object becomes the body; without a document, the base class decides the
                // body.
                var xml = AddToWishList.Serialize(AddToWishList);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }


    public class AddToWishListResult : RequestResult<SELTANEXHttpResponseAddToWishList>
    {
        public AddToWishListResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseAddToWishList GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseAddToWishList(httpResponse);
        }
    }
}
