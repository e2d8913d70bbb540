/*
 * Credits request parameters with no additions; the base supplies the network-specific query
 * values and the default body.
 */
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetCreditsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetCreditsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
