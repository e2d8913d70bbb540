/*
 * Defines the update-friends-list call. The parameters append user identifiers to the base query
 * and send DocumentUpdateFriendsList serialized as the body when present, else the base body. The
 * result wraps the raw HttpResponse as SELTANEXHttpResponseUpdateFriendsList.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class UpdateFriendsListRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public UpdateFriendsListRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        public SELTANEXDocUpdateFriendsList DocumentUpdateFriendsList { get; set; }
        public override string ToQueryString()
        {
            // The base query is built first, and the uids helper returns an extended copy of it;
            // this happens whether or not a body document is set.
            var queryString = base.ToQueryString();
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }
        public override string ToBodyString()
        {
            // Without a document, the request still goes out with whatever body the base class
            // produces.
            if (DocumentUpdateFriendsList != null)
            {
                var xml = DocumentUpdateFriendsList.Serialize(DocumentUpdateFriendsList);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }

    public class UpdateFriendsListResult : RequestResult<SELTANEXHttpResponseUpdateFriendsList>
    {
        public UpdateFriendsListResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseUpdateFriendsList GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseUpdateFriendsList(httpResponse);
        }
    }

}
