/*
 * Request parameters for the entitlement check: the body is the serialized BTADocCheckEntitlement
 * when one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class CheckEntitlementRequestParameters : ApplicationAreaSpecificRequestParameters {

        public CheckEntitlementRequestParameters (){ }

        public CheckEntitlementRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocCheckEntitlement DocumentCheckEntitlement { get; set; }

        /// <summary>
        /// The document is passed to its own Serialize method and the result is turned into text; a
        /// null document falls through to the base class.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentCheckEntitlement != null)
                return DocumentCheckEntitlement.Serialize(DocumentCheckEntitlement).ToString();

            return base.ToBodyString();
        }

    }

}
