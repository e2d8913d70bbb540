/*
 * Wraps a BTA search result as an ISearchResult. The error is converted first, and content items
 * are converted only when there is no error; both conversions go through the static
 * ConverterFactory.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.SearchService;
using System;
using System.Collections.Generic;
using DoSearchResult = Bellelin.BTA.Services.DoSearchResult;

namespace Bellelin.TV.BTAIntegration.Services.SearchService
{
	internal class SearchResult : BaseResult, ISearchResult
	{
		#region public methods
		public SearchResult(DoSearchResult btaSearchResult)
		{
			if (btaSearchResult == null)
			{
				throw new ArgumentNullException(nameof(btaSearchResult));
			}

			// Error is set before Results, so an error result keeps Results null.
			Error = ConvertToError(btaSearchResult);
			if (Error == null)
			{
				Results = ConvertBTASearchResult(btaSearchResult.Response);
			}
		}
		#endregion

		#region public properties
		/// <summary>
		/// Counts only the converted items of this one response, and is 0 when Results is null.
		/// </summary>
		public virtual int TotalNumberOfResults => this.Results?.Count ?? 0;

		public virtual IList<IContentItem> Results { get; }
		#endregion

		#region private methods
		private Error ConvertToError(DoSearchResult btaSearchResult)
		{
			return BTAIntegration.Converters.ConverterFactory.ErrorConverter.Convert(btaSearchResult.Response.Error);
		}

		private IList<IContentItem> ConvertBTASearchResult(BTA.Services.BTAHttpResponseDoSearch btaDoSearchResult)
		{
			return ((IConverter<BTA.Services.BTAHttpResponseDoSearch, IList<IContentItem>>)BTAIntegration.Converters.ConverterFactory.SearchConverter)?.Convert(btaDoSearchResult);
		}
		#endregion
	}
}
