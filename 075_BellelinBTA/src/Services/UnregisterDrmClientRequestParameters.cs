/*
 * Request parameters for unregistering a DRM client: the body is the serialized
 * BTADocUnregisterDrmClient when one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class UnregisterDrmClientRequestParameters : ApplicationAreaSpecificRequestParameters {

        public UnregisterDrmClientRequestParameters (){ }

        public UnregisterDrmClientRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocUnregisterDrmClient DocumentUnregisterDrmClient { get; set; }

        /// <summary>
        /// The document is passed to its own Serialize method and the result is turned into text; a
        /// null document falls through to the base class.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentUnregisterDrmClient != null)
                return DocumentUnregisterDrmClient.Serialize(DocumentUnregisterDrmClient).ToString();

            return base.ToBodyString();
        }

    }

}
