/*
 * Request parameters for updating a DRM client registration: the body is the serialized
 * BTADocUpdateDrmClientRegistration when one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class UpdateDrmClientRegistrationRequestParameters : ApplicationAreaSpecificRequestParameters {

        public UpdateDrmClientRegistrationRequestParameters (){ }

        public UpdateDrmClientRegistrationRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocUpdateDrmClientRegistration DocumentUpdateDrmClientRegistration { get; set; }

        /// <summary>
        /// The document is passed to its own Serialize method and the result is turned into text; a
        /// null document falls through to the base class.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentUpdateDrmClientRegistration != null)
                return DocumentUpdateDrmClientRegistration.Serialize(DocumentUpdateDrmClientRegistration).ToString();

            return base.ToBodyString();
        }

    }

}
