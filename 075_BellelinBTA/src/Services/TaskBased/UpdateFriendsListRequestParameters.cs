/*
 * Holds the inputs of a friends list update. The query is the base query with the uids appended.
 * The body is the serialized friends list document when DocumentUpdateFriendsList is set, and the
 * base body when it is null.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateFriendsListRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public BTADocUpdateFriendsList DocumentUpdateFriendsList { get; set; }

        public UpdateFriendsListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentUpdateFriendsList != null)
            {
                // The document serializes itself, passed as its own argument, and the string form
                // of the result is sent as the body.
                return DocumentUpdateFriendsList.Serialize(DocumentUpdateFriendsList).ToString();
            }
            return base.ToBodyString();
        }
    }
}
