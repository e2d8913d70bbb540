/*
 * Parameters for updating the friends list. The query string is the base one passed through
 * AddUidsToQueryString, and the body is the serialized DocumentUpdateFriendsList when it is set.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateFriendsListRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public BTADocUpdateFriendsList DocumentUpdateFriendsList { get; set; }

            public UpdateFriendsListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
                base(networkTypeSpecificRequestParameters)
            {
            }

            public override string ToQueryString()
            {
                string qs = base.ToQueryString();
                qs = AddUidsToQueryString(qs);
                return qs;
            }

            public override string ToBodyString()
            {
                // A null document is allowed and falls back to the base body rather than failing.
                if (DocumentUpdateFriendsList != null)
                {
                    // The document serializes itself; ToString on the returned value is the body
                    // text.
                    return DocumentUpdateFriendsList.Serialize(DocumentUpdateFriendsList).ToString();
                }
                else
                {
                    return base.ToBodyString();
                }
            }

        }
 }
