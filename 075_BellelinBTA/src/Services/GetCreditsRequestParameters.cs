/*
 * Request parameters for the credits query; with no overrides, both the query and the body come
 * from the base class.
 */
namespace Bellelin.BTA.Services {

    public class GetCreditsRequestParameters : ApplicationAreaSpecificRequestParameters {

        public GetCreditsRequestParameters (){ }

        public GetCreditsRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

    }

}
