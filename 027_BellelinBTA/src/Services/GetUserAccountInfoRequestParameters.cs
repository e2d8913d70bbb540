/*
 * User account info request parameters; all query and body content comes from the
 * network-type-aware base class.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetUserAccountInfoRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetUserAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
