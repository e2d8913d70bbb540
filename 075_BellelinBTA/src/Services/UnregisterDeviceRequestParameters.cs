/*
 * Request parameters for unregistering a device: the body is the serialized BTADocUnregisterDevice
 * when one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class UnregisterDeviceRequestParameters : ApplicationAreaSpecificRequestParameters {

        public UnregisterDeviceRequestParameters (){ }

        public UnregisterDeviceRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocUnregisterDevice DocumentUnregisterDevice { get; set; }

        /// <summary>
        /// A null document falls back to the base body; otherwise the document is passed to its own
        /// Serialize method.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentUnregisterDevice == null)
                return base.ToBodyString();

            return DocumentUnregisterDevice.Serialize(DocumentUnregisterDevice).ToString();
        }

    }

}
