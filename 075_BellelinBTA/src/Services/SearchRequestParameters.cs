/*
 * Builds the Search query string by appending, in order, search term, selector, language, client
 * type, movie and TV ratings and the extended-rating-code exclusion to the base parameters.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class SearchRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Query key under which the selector's internal Value is sent.
        /// </summary>
        internal const string PropertySelector = "selector";

        public SearchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public SearchSelector Selector { get; set; }

        /// <summary>
        /// A null Selector, which includes SearchSelector.Undefined, adds nothing. Otherwise the
        /// selector's Value is passed on, and for the *_None selectors that Value is null.
        /// </summary>
        protected string AddSelectorToQueryString(string queryString)
        {
            var value = Selector;
            if (value is object)
            {
                queryString = queryString.AddValueToQueryString(PropertySelector, value.Value);
            }

            return queryString;
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();

            queryString = AddSearchTermToQueryString(queryString);
            queryString = AddSelectorToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddClientTypeToQueryString(queryString);
            queryString = AddMovieRatingToQueryString(queryString);
            queryString = AddTVRatingToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);

            return queryString;
        }
    }
}
