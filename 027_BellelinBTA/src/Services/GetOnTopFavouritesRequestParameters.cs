/*
 * Request parameters for fetching on-top favourites. The constructor only forwards the
 * network-type-specific parameters, and everything else is inherited.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
   public class GetOnTopFavouritesRequestParameters:NetworkTypeAwareBTARequestParameters
    {
       public GetOnTopFavouritesRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }
   }
}
