/*
 * Request parameters for adding to the wish list. The query string is inherited unchanged, and the
 * body is the serialized wish-list document when it is set, otherwise the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
   public class AddToWishListRequestParameters : NetworkTypeAwareBTARequestParameters
   {
       public AddToWishListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }

       public BTADocAddUserWishList AddToWishList { get; set; }

        public override string ToBodyString()
        {
            if (AddToWishList != null)
                return AddToWishList.Serialize(AddToWishList).ToString();
            return base.ToBodyString();
        }
    }
}
