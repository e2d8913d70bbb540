/*
 * Request parameters for the target-software-version call. They only forward the
 * network-type-specific parameters and inherit everything else.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetTargetSoftwareVersionRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetTargetSoftwareVersionRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
