/*
 * Builds the query string for the Search request. It starts from the base query string and appends
 * the search term, language, client type, movie rating, TV rating and excluded extended rating
 * codes. The selector defined here is added last.
 */
using Selberio.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the request parameters for the "Search" request.
	/// </summary>
	public class SearchRequestParameters : NetworkTypeAwareBTARequestParameters
	{
		/// <summary>
		/// This is the query parameter name under which Selector is written.
		/// </summary>
		protected const string PropertySelector = "selector";

		public SearchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
		{
		}

		#region Properties

		public virtual string Selector { get; set; }

		#endregion

		#region ToQueryString

		protected virtual string AddSelectorToQueryString(string queryString)
		{
			// A null Selector leaves the query string unchanged. Any non-null value, including an
			// empty string, is passed to AddToQueryString.
			if (Selector != null)
			{
				return queryString.AddToQueryString(PropertySelector, Selector, true);
			}
			return queryString;
		}

		public override string ToQueryString()
		{
			var queryString = base.ToQueryString();
			queryString = AddSearchTermToQueryString(queryString);
			queryString = AddLanguageToQueryString(queryString);
			queryString = AddClientTypeToQueryString(queryString);
			queryString = AddMovieRatingToQueryString(queryString);
			queryString = AddTVRatingToQueryString(queryString);
			queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
			// The selector step runs last, after every inherited helper has extended the string.
			queryString = AddSelectorToQueryString(queryString);

			return queryString;
		}

		#endregion
	}
}
