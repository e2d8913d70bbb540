/*
 * Builds the request for adding a social recommendation in the same shape as the check-in and
 * rating parameters. The query is the base one plus AddUidsToQueryString, and the body comes from
 * DocumentAddSocialReco when it is set.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRecoRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public AddSocialRecoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
                base(networkTypeSpecificRequestParameters)
            {
            }

        public override string ToQueryString()
        {
            string qs = base.ToQueryString();
            qs = AddUidsToQueryString(qs);
            return qs;
        }

        public BTADocAddSocialReco DocumentAddSocialReco { get; set; }

        public override string ToBodyString()
            {
                if (DocumentAddSocialReco != null)
                {
                    // The document serializes itself, and ToString on the result becomes the
                    // request body text.
                    return DocumentAddSocialReco.Serialize(DocumentAddSocialReco).ToString();
                }
                else
                {
                    return base.ToBodyString();
                }
            }

        }
 }
