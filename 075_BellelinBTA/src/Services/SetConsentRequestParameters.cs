/*
 * Request parameters for setting a consent, built only with network-specific parameters; the body
 * is the serialized BTADocSetConsent when one is set.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class SetConsentRequestParameters : ApplicationAreaSpecificRequestParameters {

        public SetConsentRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocSetConsent DocumentSetConsent { get; set; }

        /// <summary>
        /// A null document falls through to the base body.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentSetConsent != null)
                return DocumentSetConsent.Serialize(DocumentSetConsent).ToString();

            return base.ToBodyString();
        }

    }

}
