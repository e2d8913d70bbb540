/*
 * Parameters for updating social networks, built like the other social requests. The query is the
 * base one passed through AddUidsToQueryString, and the body comes from
 * DocumentUpdateSocialNetwork when that document is set.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UpdateSocialNetworksRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public UpdateSocialNetworksRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
                base(networkTypeSpecificRequestParameters)
            {
            }

            public override string ToQueryString()
            {
                string qs = base.ToQueryString();
                qs = AddUidsToQueryString(qs);
                return qs;
            }

            public BTADocUpdateSocialNetwork DocumentUpdateSocialNetwork { get; set; }

            public override string ToBodyString()
            {
                // With no document the base class supplies the body, so the property may stay
                // null.
                if (DocumentUpdateSocialNetwork != null)
                {
                    // Serialize is called on the document itself, and its result is turned into
                    // text with ToString.
                    return DocumentUpdateSocialNetwork.Serialize(DocumentUpdateSocialNetwork).ToString();
                }
                else
                {
                    return base.ToBodyString();
                }
            }
        }
 }
