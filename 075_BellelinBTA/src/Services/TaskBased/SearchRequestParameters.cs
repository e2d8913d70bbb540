/*
 * Builds the query of a search request. It appends search term, language, client type, movie
 * rating, TV rating and excluded extended rating codes to the base query, with an optional
 * selector last. Each step returns the extended string, so line order is parameter order.
 */
using Selberio.Core;
using Bellelin.BTA.Core.Connectivity;
using Bellelin.BTA.Core.Connectivity.HTTP;

namespace Bellelin.BTA.Services.TaskBased
{
    public class SearchRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        /// <summary>
        /// Query key under which Selector is sent.
        /// </summary>
        protected const string PropertySelector = "selector";

        public SearchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        /// <summary>
        /// Virtual, so a subclass can supply its own selector value to AddSelectorToQueryString.
        /// </summary>
        public virtual string Selector { get; set; }

        /// <summary>
        /// Returns the string unchanged when Selector is null. Otherwise it appends Selector under
        /// the selector key. For example, with Selector null the result equals the input.
        /// </summary>
        protected virtual string AddSelectorToQueryString(string queryString)
        {
            if (Selector != null)
            {
                return queryString.AddToQueryString(PropertySelector, Selector, true);
            }
            return queryString;
        }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            queryString = AddSearchTermToQueryString(queryString);
            queryString = AddLanguageToQueryString(queryString);
            queryString = AddClientTypeToQueryString(queryString);
            queryString = AddMovieRatingToQueryString(queryString);
            queryString = AddTVRatingToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            // The selector goes after all the rating filters, at the end of the query.
            queryString = AddSelectorToQueryString(queryString);
            return queryString;
        }
    }
}
