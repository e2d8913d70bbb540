/*
 * Converts BTA search output into the TV data model. A raw DoSearch response becomes one list of
 * content items: movies go through the injected VOD converter and programs through the airing
 * converter. A full DoSearchResult is wrapped in a SearchResult instead. Both conversions are
 * explicit interface implementations, so callers must hold the converter as the matching
 * IConverter type.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Services.SearchService;
using Bellelin.TV.Services.SearchService;
using System;
using System.Collections.Generic;
using System.Linq;
using BTAHttpResponseDoSearch = Bellelin.BTA.Services.BTAHttpResponseDoSearch;
using DoSearchResult = Bellelin.BTA.Services.DoSearchResult;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class SearchConverter : IConverter<BTAHttpResponseDoSearch, IList<IContentItem>>, IConverter<DoSearchResult, ISearchResult>
	{
		#region public constructor
		public SearchConverter(IConverter<T_Movie, IVODDataModel> vodConverter,
			IConverter<T_Program, IAiringDataModel> airingConverter,
			IConverter<BTA.Model.Error, DataModel.Error> errorConverter)
		{
			// All three converters are required; a null one fails construction with
			// ArgumentNullException.
			VODConverter = vodConverter ?? throw new ArgumentNullException(nameof(vodConverter));
			AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
			ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
		}
		#endregion

		#region protected properties
		protected virtual IConverter<T_Movie, IVODDataModel> VODConverter { get; }

		protected virtual IConverter<T_Program, IAiringDataModel> AiringConverter { get; }
        protected virtual IConverter<BTA.Model.Error, DataModel.Error> ErrorConverter { get; }
        #endregion

        #region protected methods
        /// <summary>
        /// A null response yields null, not an empty list. Otherwise movies come first and programs
        /// follow, so 2 movies and 3 programs give a 5-item list.
        /// </summary>
        IList<IContentItem> IConverter<BTAHttpResponseDoSearch, IList<IContentItem>>.Convert(BTAHttpResponseDoSearch source)
		{
			if (source == null)
			{
				return null;
			}

			List<IContentItem> contentItems = new List<IContentItem>();
			// Select is lazy, so VODConverter and AiringConverter actually run inside AddRange
			// below, once per item.
			IEnumerable<IContentItem> movieResults = source.BTAResponse?.Movies?.Select(x => VODConverter.Convert(x));
			// A response with no program list gives a null sequence here.
			IEnumerable<IContentItem> programResults = source.BTAResponse?.ProgramList?.Select(x => AiringConverter.Convert(x));

			// When both sequences are null the list stays empty; a null sequence is skipped.
			if (movieResults != null || programResults != null)
			{
				if (movieResults != null)
				{
					contentItems.AddRange(movieResults);
				}

				if (programResults != null)
				{
					contentItems.AddRange(programResults);
				}
			}

			return contentItems;
		}

		ISearchResult IConverter<DoSearchResult, ISearchResult>.Convert(DoSearchResult source)
		{
			// SearchResult throws on a null source, and it gets its converters from
			// ConverterFactory rather than from this instance's properties.
			return new SearchResult(source);
		}
		#endregion
	}
}
