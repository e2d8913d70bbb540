/*
 * Request parameters for the get-interface call. They only forward the network-type-specific
 * parameters and inherit all query and body building.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetInterfaceRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetInterfaceRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
