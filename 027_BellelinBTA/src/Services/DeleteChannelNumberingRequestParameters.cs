/*
 * Request parameters for deleting channel numbering. They only hand the network-type-specific
 * parameters to the base class and inherit both query and body building.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class DeleteChannelNumberingRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public DeleteChannelNumberingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
