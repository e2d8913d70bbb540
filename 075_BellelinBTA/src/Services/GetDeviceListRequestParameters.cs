/*
 * Request parameters for the device list; with no overrides, both the query and the body come from
 * the base class.
 */
namespace Bellelin.BTA.Services {

    public class GetDeviceListRequestParameters : ApplicationAreaSpecificRequestParameters {

        public GetDeviceListRequestParameters (){ }

        public GetDeviceListRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

    }

}
