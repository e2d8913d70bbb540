/*
 * Builds the query string for the GetSuggestions request. It applies the search term, client type
 * and language helpers, in that order, to the base query string.
 */
using Selberio.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "GetSuggestions" request.
	/// </summary>
	public class SuggestionsRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		public override string ToQueryString()
		{
			var queryString = base.ToQueryString();
			queryString = AddSearchTermToQueryString(queryString);
			queryString = AddClientTypeToQueryString(queryString);
			queryString = AddLanguageToQueryString(queryString);

			return queryString;
		}

		/// <summary>
		/// The network-type-specific parameters are handed straight to the base class, which the
		/// inherited ToQueryString starts from.
		/// </summary>
		public SuggestionsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{
		}
	}
}
