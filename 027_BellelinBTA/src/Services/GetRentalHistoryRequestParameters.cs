/*
 * Request parameters for the rental-history call. The constructor only forwards the
 * network-type-specific parameters, and all query and body building is inherited.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetRentalHistoryRequestParameters: NetworkTypeAwareBTARequestParameters
    {
       public GetRentalHistoryRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }
   }
}
