/*
 * Parameters for listing DRM client registrations. Everything comes from the network-type-aware
 * base, which adds network-specific values before building the query.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetDrmClientRegistrationsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetDrmClientRegistrationsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
