/*
 * Builds a set-user-rating request. The body is the serialized DocumentSetUserRating, or the base
 * body when it is null, and the query holds only what the base adds.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class SetUserRatingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public SetUserRatingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocSetUserRating DocumentSetUserRating { get; set; }

        public override string ToBodyString()
        {
            if (DocumentSetUserRating != null)
                return DocumentSetUserRating.Serialize(DocumentSetUserRating).ToString();

            return base.ToBodyString();
        }
    }
}
