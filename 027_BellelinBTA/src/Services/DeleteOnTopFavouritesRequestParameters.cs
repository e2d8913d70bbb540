/*
 * Request parameters for deleting on-top favourites. The query string comes unchanged from the
 * base class, and the body is taken from the delete document when one is set.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DeleteOnTopFavouritesRequestParameters : NetworkTypeAwareBTARequestParameters 
    {
        public DeleteOnTopFavouritesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocDeleteOnTopFavourites DocumentDeleteOnTopFavourites { get; set; }

        public override string ToBodyString()
        {
            // When the document is null, the base body is used. Otherwise the document serializes
            // itself, passed as its own argument.
            if (DocumentDeleteOnTopFavourites != null)
                return DocumentDeleteOnTopFavourites.Serialize(DocumentDeleteOnTopFavourites).ToString();
            return base.ToBodyString();
        }
    }
}
