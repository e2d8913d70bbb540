/*
 * Request parameters for the DRM client registrations lookup; with no overrides, both the query
 * and the body come from the base class.
 */
namespace Bellelin.BTA.Services {

    public class GetDrmClientRegistrationsRequestParameters : ApplicationAreaSpecificRequestParameters {

        public GetDrmClientRegistrationsRequestParameters (){ }

        public GetDrmClientRegistrationsRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

    }

}
