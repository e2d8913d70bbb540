/*
 * Defines the suggestions call, grouped into response and request-parameter regions. The
 * parameters extend the base query with a search term, client type and language, and the result
 * wraps the raw HttpResponse as BTAHttpResponseSuggestions over BTAResponseSuggestions.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.HTTP1_1;

    #region "Response"

    public class BTAHttpResponseSuggestions : BTABaseHttpResponse<BTAResponseSuggestions>
    {
        public BTAHttpResponseSuggestions(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }

    #endregion

    #region "Request parameters"

    public class SuggestionsRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public SuggestionsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }


        public override string ToQueryString()
        {
            // The search term goes on first after the base query, then client type and language;
            // each helper returns the string the next call extends.
            var queryString = base.ToQueryString();

            queryString = AddSearchTermToQueryString(queryString);
            queryString = AddClientTypeToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);

            return queryString;
        }
    }

    #endregion

    public class SuggestionsResult : RequestResult<BTAHttpResponseSuggestions>
    {
        public SuggestionsResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseSuggestions GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSuggestions(httpResponse);
        }
    }
}
