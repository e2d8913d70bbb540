/*
 * Builds the showcase query. It starts from the base query string and appends showcase type,
 * detail level, EPG detail level, excluded rating codes, content types and language through
 * inherited helpers. The constructor only forwards the network-type-specific parameters.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetShowCaseRequestParameters : NetworkTypeAwareBTARequestParameters
    {
      public GetShowCaseRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
      {
      }

      public override string ToQueryString()
        {
            string queryString = base.ToQueryString();

            /**
             * 
             * http://{host}:<port>/<base-path>/{api-version}/
            showCase.{format}
              ?showcaseType=<showcaseType>
              &detailLevel=<detailLevel>
              &detailLevelEpgP=<detailLevelEpgP>
              &excludeExtRatings=<excludeExtRatings>
              &contentTypes[]=<contentTypes[0]>
              ...
              &contentTypes[n]=<contentTypes[n]>
              &language[]=<language[0]>
              ...
              &language[n]=<language[n]>
             * 
             * */
            queryString = AddShowcaseTypeToQueryString(queryString);
            // The helper calls follow the parameter order of the URL template above. Each helper
            // takes the string built so far and returns the extended string.
            queryString = AddDetailLevelToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            // Content types and language are added last, matching their place at the end of the
            // template.
            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);

             return queryString;
        }
    }
}
