/*
 * Adds nothing to the network-type-aware base, whose query carries the network-specific values;
 * only the constructor is defined.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetActivatedRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetActivatedRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
