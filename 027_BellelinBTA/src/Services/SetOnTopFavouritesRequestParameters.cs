/*
 * Request parameters for setting on-top favourites. The query comes unchanged from the base class,
 * and the body is the serialized favourites document when one is set.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class SetOnTopFavouritesRequestParameters : NetworkTypeAwareBTARequestParameters 
    {
        public SetOnTopFavouritesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters):base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocSetOnTopFavourites DocumentSetOnTopFavourites { get; set; }

        public override string ToBodyString()
        {
            // When the document is null, the base body is sent instead.
            if (DocumentSetOnTopFavourites != null)
                return DocumentSetOnTopFavourites.Serialize(DocumentSetOnTopFavourites).ToString();
            return base.ToBodyString();
        }
    }
}
