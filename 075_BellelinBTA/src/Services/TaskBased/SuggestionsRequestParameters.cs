/*
 * Builds the query of a suggestions request: the base query, then search term, client type and
 * language. That order differs from the search request, which adds language before client type.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class SuggestionsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            // Each Add step returns the extended string, so these lines set the parameter order.
            queryString = AddSearchTermToQueryString(queryString);
            queryString = AddClientTypeToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            return queryString;
        }

        public SuggestionsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
