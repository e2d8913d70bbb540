/*
 * Request parameters for registering a DRM client: the body is the serialized
 * BTADocRegisterDrmClient when one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class RegisterDrmClientRequestParameters : ApplicationAreaSpecificRequestParameters {

        public RegisterDrmClientRequestParameters (){ }

        public RegisterDrmClientRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocRegisterDrmClient DocumentRegisterDrmClient { get; set; }

        /// <summary>
        /// The document is passed to its own Serialize method and the result is turned into text; a
        /// null document falls through to the base class.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentRegisterDrmClient != null)
                return DocumentRegisterDrmClient.Serialize(DocumentRegisterDrmClient).ToString();

            return base.ToBodyString();
        }

    }

}
