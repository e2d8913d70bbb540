/*
 * Request parameters for registering a device: the body is the serialized BTADocRegisterDevice_v51
 * when one is set, and the base body otherwise.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class RegisterDeviceRequestParameters : ApplicationAreaSpecificRequestParameters {

        public RegisterDeviceRequestParameters (){ }

        public RegisterDeviceRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public BTADocRegisterDevice_v51 DocumentRegisterDevice { get; set; }

        /// <summary>
        /// A null document falls back to the base body; otherwise the document is passed to its own
        /// Serialize method.
        /// </summary>
        public override string ToBodyString (){
            if (DocumentRegisterDevice == null)
                return base.ToBodyString();

            return DocumentRegisterDevice.Serialize(DocumentRegisterDevice).ToString();
        }

    }

}
