/*
 * Wraps the service-layer SearchSelector values in the search API's free-text and suggestion
 * selector types, so callers see a fixed set of API selectors while this assembly can still reach
 * the underlying service selector. Each class exposes its instances only through static fields
 * built by a private constructor, which passes the service selector's Name and ToString text to
 * the API base type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Bellelin.BTA.Services;
using Bellelin.TV.Search.API;
using SearchSelector = Bellelin.BTA.Services.SearchSelector;

namespace Bellelin.TV.Search.Implementation.BEP.Models
{
	#region BTA Free Text Search Selector

	public sealed class BTAFreeTextSearchSelector : FreeTextSearchSelector
	{
		public static readonly BTAFreeTextSearchSelector App_None = null;
		public static readonly BTAFreeTextSearchSelector App_DirectSearchVod = new BTAFreeTextSearchSelector(SearchSelector.App_DirectSearchVOD);
		public static readonly BTAFreeTextSearchSelector App_DirectSearchPrograms = new BTAFreeTextSearchSelector(SearchSelector.App_DirectSearchPrograms);
		/// <summary>
		/// Static initializers run in declaration order, so Values must stay below the instance
		/// fields or it would capture nulls; it also includes the null App_None entry, so code
		/// enumerating it must tolerate null.
		/// </summary>
		public static readonly IEnumerable<BTAFreeTextSearchSelector> Values = new ReadOnlyCollection<BTAFreeTextSearchSelector>(new BTAFreeTextSearchSelector[]
		{
			App_None, App_DirectSearchPrograms, App_DirectSearchVod
		});


		internal SearchSelector BtaSearchSelector { get; }

		private BTAFreeTextSearchSelector(SearchSelector selector) : base(selector.Name, selector.ToString())
		{
			this.BtaSearchSelector = selector ?? throw new ArgumentNullException(nameof(selector));
		}
	}

	#endregion

	#region BTA Suggestion Search Selector

	public sealed class BTASuggestionSearchSelector : SuggestionSearchSelector
	{
		public static readonly BTASuggestionSearchSelector App_None = null;
		public static readonly BTASuggestionSearchSelector App_SuggestionSearchVod = new BTASuggestionSearchSelector(SearchSelector.App_SuggestSearchVOD);
		public static readonly BTASuggestionSearchSelector App_SuggestionSearchPrograms = new BTASuggestionSearchSelector(SearchSelector.App_SuggestSearchPrograms);
		/// <summary>
		/// The same ordering rule applies here, but this list puts Vod before Programs, unlike the
		/// free-text list.
		/// </summary>
		public static readonly IEnumerable<BTASuggestionSearchSelector> Values = new ReadOnlyCollection<BTASuggestionSearchSelector>(new BTASuggestionSearchSelector[]
		{
			App_None, App_SuggestionSearchVod, App_SuggestionSearchPrograms
		});


		internal SearchSelector BtaSearchSelector { get; }

		private BTASuggestionSearchSelector(SearchSelector selector) : base(selector.Name, selector.ToString())
		{
			this.BtaSearchSelector = selector ?? throw new ArgumentNullException(nameof(selector));
		}
	}

	#endregion
}
