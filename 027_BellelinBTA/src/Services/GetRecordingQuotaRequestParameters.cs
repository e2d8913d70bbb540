/*
 * Recording quota request parameters with no additions beyond the base, which puts the
 * network-specific values in the query.
 */
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetRecordingQuotaRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetRecordingQuotaRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
