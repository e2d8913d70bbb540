/*
 * STB registration info request parameters; only the constructor is defined, so the query and body
 * come from the network-type-aware base.
 */
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetSTBRegistrationInfoRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetSTBRegistrationInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
