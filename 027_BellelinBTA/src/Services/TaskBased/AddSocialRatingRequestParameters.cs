/*
 * Builds the request for adding a social rating. The query string is the base one passed through
 * AddUidsToQueryString, and the body is the serialized rating document when
 * DocumentAddSocialRatingDoc is set.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRatingRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public BTADocAddSocialRating DocumentAddSocialRatingDoc { get; set; }

            public AddSocialRatingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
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
                // With no rating document the body falls back to whatever the base class produces,
                // so leaving the property null is allowed.
                if (DocumentAddSocialRatingDoc != null)
                {
                    return DocumentAddSocialRatingDoc.Serialize(DocumentAddSocialRatingDoc).ToString();
                }
                else
                {
                    return base.ToBodyString();
                }
            }

        }
 }
