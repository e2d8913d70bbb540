/*
 * Builds the wish-list query. It starts from the base query string and passes it through nine
 * inherited helpers covering content types, paging, language, HD capability, unlocked packages and
 * excluded rating codes.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
   public class GetWishListRequestParameters: NetworkTypeAwareBTARequestParameters
    {
       public GetWishListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }

       public override string ToQueryString()
       {

           var queryString = base.ToQueryString();
           /**
            * 
            * https://{host}:<port>/<base-path>/{api-version}/wishlist.{format}?
language[]=<language[0]>&language[]=<language[1]>...&language[]=<language[n]>
&hdCapable=<hdCapable>
&unlockedPackages[]=<unlockedPackages[0]>&unlockedPackages[]=<unlockedPackages[1]>...&unlockedPackages[]=<unlockedPackages[n]>
&unlockedPackagesOnly=<unlockedPackagesOnly>
* */
           queryString = AddContentTypesToQueryString(queryString);
           // Paging is added before the language and package filters. The code appends content
           // types, howMany, limit and start index, none of which appear in the template above.
           queryString = AddHowManyToQueryString(queryString);
           queryString = AddLimitToQueryString(queryString);
           queryString = AddStartIndexToQueryString(queryString);
           queryString = AddLanguageToQueryString(queryString);
           queryString = AddHDCapableToQueryString(queryString);
           // The package list and the package-only flag are separate parameters, each added
           // through its own helper.
           queryString = AddUnlockedPackagesToQueryString(queryString);
           queryString = AddUnlockedPackagesOnlyToQueryString(queryString);
           // Excluded extended rating codes go last and are also absent from the template.
           queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
           return queryString;
       }
    }
}
