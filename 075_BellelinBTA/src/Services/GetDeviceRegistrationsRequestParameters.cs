/*
 * Request parameters for the device registrations lookup; with no overrides, both the query and
 * the body come from the base class.
 */
namespace Bellelin.BTA.Services {

    public class GetDeviceRegistrationsRequestParameters : ApplicationAreaSpecificRequestParameters {

        public GetDeviceRegistrationsRequestParameters (){ }

        public GetDeviceRegistrationsRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

    }

}
