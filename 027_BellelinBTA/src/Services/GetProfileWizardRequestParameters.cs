/*
 * Builds the profile-wizard query. It takes the base query string and then appends limit and
 * language, in that order, through the inherited helpers.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
   public class GetProfileWizardRequestParameters :NetworkTypeAwareBTARequestParameters
   {
       public GetProfileWizardRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }

       public override string ToQueryString()
       {
            /** https://{host}:<port>/<base-path>/{api-version}/profileWizard.{format}? 
                language[]=<language[0]>
                &limit=<limit>
             * */

           var queryString = base.ToQueryString();

           // Limit is added before language, although the template above lists language first.
           queryString = AddLimitToQueryString(queryString);
           queryString = AddLanguageToQueryString(queryString);
           return queryString;
       }
   }
}
