/*
 * Builds the request for adding a social check-in. ToQueryString takes the inherited query string
 * and passes it through AddUidsToQueryString. ToBodyString sends the check-in document when one is
 * attached and otherwise defers to the base body.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialCheckinRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public AddSocialCheckinRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
                base(networkTypeSpecificRequestParameters)
            {
            }

            public BTADocAddSocialCheckin DocumentAddSocialCheckin { get; set; }

            public override string ToQueryString()
            {
                string qs = base.ToQueryString();
                qs = AddUidsToQueryString(qs);
                return qs;
            }

            public override string ToBodyString()
            {
                // A null document is not an error here; the base body is used instead.
                if (DocumentAddSocialCheckin != null)
                {
                    return DocumentAddSocialCheckin.Serialize(DocumentAddSocialCheckin).ToString();
                }
                else
                {
                    return base.ToBodyString();
                }
            }

        }
 }
