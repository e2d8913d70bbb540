/*
 * Request parameters for removing from the wish list. The query is inherited, and the body is the
 * serialized delete document when it is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DeleteFromWishListRequestParameters : NetworkTypeAwareBTARequestParameters 
    {
        public DeleteFromWishListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters):base(networkTypeSpecificRequestParameters)
        {
        }

        public  BTADocDeleteFromWishList DeleteFromWishList { get; set; }

        public override string ToBodyString()
        {
            // A null document sends the base body. Otherwise the document serializes itself and
            // the result is turned into a string.
            if (DeleteFromWishList != null)
                return DeleteFromWishList.Serialize(DeleteFromWishList).ToString();
            return base.ToBodyString();
        }
    }
}
