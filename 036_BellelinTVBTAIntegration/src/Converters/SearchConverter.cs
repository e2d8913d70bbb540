using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Services.SearchService;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.SearchService;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts search responses from the BTA to data model objects.
    /// </summary>
    public class SearchConverter : IConverter<BTAHttpResponseDoSearch, IList<IContentItem>>, IConverter<DoSearchResult, ISearchResult>
    {

        public SearchConverter(IConverter<T_Movie, IVODDataModel> vodConverter, IConverter<T_Program, IAiringDataModel> airingConverter, IConverter<Bellelin.BTA.Model.Error, Bellelin.TV.DataModel.Error> errorConverter)
        {
            VODConverter = vodConverter ?? throw new System.ArgumentNullException(nameof(vodConverter));
            AiringConverter = airingConverter ?? throw new System.ArgumentNullException(nameof(airingConverter));
            ErrorConverter = errorConverter ?? throw new System.ArgumentNullException(nameof(errorConverter));
        }
        /// <summary>
        /// Gets the <see cref="IConverter{TInput,TOutput}"/> to use when converting the VOD items.
        /// </summary>
        protected virtual IConverter<T_Movie, IVODDataModel> VODConverter { get; }

        /// <summary>
        /// Gets the <see cref="IConverter{TInput,TOutput}"/> to use when converting the airings.
        /// </summary>
        protected virtual IConverter<T_Program, IAiringDataModel> AiringConverter { get; }

        /// <summary>
        /// Gets the <see cref="IConverter{TInput,TOutput}"/> to use when converting the BTA errors to data model errors.
        /// </summary>
        protected virtual IConverter<Bellelin.BTA.Model.Error, Bellelin.TV.DataModel.Error> ErrorConverter { get; }

        #region IConverter Members

        /// <summary>
        /// Converts the given <see cref="BTAHttpResponseDoSearch"/> object to a list of <see cref="IContentItem"/>.
        /// </summary>
        /// <param name="source">The object to convert.</param>
        /// <returns>The converted object.</returns>
        IList<IContentItem> IConverter<BTAHttpResponseDoSearch, IList<IContentItem>>.Convert(BTAHttpResponseDoSearch source)
        {
            // A null response maps to null, but a response with no movies and no programs maps to
            // an empty list.
            if (source is null)
            {
                return null;
            }

            var contentItems = new List<IContentItem>();

            // Both sequences are lazy; the wrapped converters run only when AddRange enumerates
            // them.
            IEnumerable<IContentItem> movies = source.BTAResponse?.Movies?.Select(VODConverter.Convert);
            // Like Movies, ProgramList is null-guarded, so a response with a null
            // ProgramList yields a null sequence here.
            IEnumerable<IContentItem> airings = source.BTAResponse?.ProgramList?.Select(AiringConverter.Convert);

            // Movies come first, then airings, so search results keep that order.
            if (movies != null || airings != null)
            {
                if (movies != null)
                {
                    contentItems.AddRange(movies);
                }
                // Reached even when only movies is non-null, so a null airings sequence is skipped.
                if (airings != null)
                {
                    contentItems.AddRange(airings);
                }
            }
            return contentItems;
        }

        /// <summary>
        /// Wraps the result as it is, with no null check, so a null source reaches the SearchResult
        /// constructor.
        /// </summary>
        ISearchResult IConverter<DoSearchResult, ISearchResult>.Convert(DoSearchResult source)
        {
            return new SearchResult(source);
        }



        #endregion
    }
}
