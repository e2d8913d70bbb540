/*
 * Builds the body for a delete-from-wish-list request: a set SELTANEXDocDeleteFromWishList is
 * serialized and its string form is sent, otherwise the base class body is used.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;

    public class DeleteFromWishListRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public DeleteFromWishListRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public SELTANEXDocDeleteFromWishList DeleteFromWishList { get; set; }

        public override string ToBodyString()
        {
            if (DeleteFromWishList != null)
            {
                // Serialize receives the same instance it is called on; only the ToString of its
                // result is kept.
                var xml = DeleteFromWishList.Serialize(DeleteFromWishList);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }
}
