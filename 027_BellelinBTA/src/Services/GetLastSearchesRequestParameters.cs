/*
 * Request parameters for fetching the last searches. The constructor only forwards the
 * network-type-specific parameters, and everything else is inherited.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
   public class GetLastSearchesRequestParameters:NetworkTypeAwareBTARequestParameters
    {
       public GetLastSearchesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }
   }
}
