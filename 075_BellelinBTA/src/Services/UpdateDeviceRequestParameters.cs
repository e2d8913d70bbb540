/*
 * Request parameters for updating a device: the body is the serialized BTADocUpdateDevice_v51 when
 * one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class UpdateDeviceRequestParameters : ApplicationAreaSpecificRequestParameters {

        public UpdateDeviceRequestParameters (){ }

        public UpdateDeviceRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocUpdateDevice_v51 DocumentUpdateDevice { get; set; }

        /// <summary>
        /// A null document falls back to the base body; otherwise the document is passed to its own
        /// Serialize method.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentUpdateDevice == null)
                return base.ToBodyString();

            return DocumentUpdateDevice.Serialize(DocumentUpdateDevice).ToString();
        }

    }

}
