/*
 * Parameters for setting a consent. The query string is inherited as is, and the body is the
 * serialized DocumentSetConsent when present, otherwise the base body.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class SetConsentRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public SetConsentRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocSetConsent DocumentSetConsent { get; set; }

        public override string ToBodyString()
        {
            if (DocumentSetConsent != null)
            {
                // The document is handed to its own Serialize method, and the returned value's
                // ToString becomes the body.
                return DocumentSetConsent.Serialize(DocumentSetConsent).ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }
}
