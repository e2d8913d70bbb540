/*
 * Parameters of a get-interface request. It is built only from network-type parameters and keeps
 * the inherited query string unchanged.
 */
namespace Bellelin.BTA.Services
{
    public class GetInterfaceRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public GetInterfaceRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
