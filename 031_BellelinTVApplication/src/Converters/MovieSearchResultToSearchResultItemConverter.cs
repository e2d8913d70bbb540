/*
 * Turns a movie search hit into a search result item holding a VOD. The hit's movie is paired with
 * an empty movie array and passed to the injected movie-to-VOD converter, and the resulting VOD is
 * wrapped in a SearchResultItem typed on IVOD.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models.Search;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class MovieSearchResultToSearchResultItemConverter : IConverter<MovieSearchResult, ISearchResultItem>
    {
        protected virtual IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.T_Movie>>, IVOD> BTAMovieToVODConverter { get; }

        public MovieSearchResultToSearchResultItemConverter(IConverter<Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.T_Movie>>, IVOD> btaMovieToVODConverter)
        {
            BTAMovieToVODConverter =
                btaMovieToVODConverter ?? throw new ArgumentNullException(nameof(btaMovieToVODConverter));
        }

        ISearchResultItem IConverter<MovieSearchResult, ISearchResultItem>.Convert(MovieSearchResult source) => Convert(source);

        protected virtual ISearchResultItem Convert(MovieSearchResult source)
        {
            // The second tuple element is an empty array here, so the VOD converter receives no
            // related movies from this path. The source is dereferenced directly, so a null search
            // result throws.
            return new SearchResultItem<IVOD>(BTAMovieToVODConverter.Convert(new Tuple<Bellelin.BTA.Model.T_Movie, IEnumerable<Bellelin.BTA.Model.T_Movie>>(source.Movie, new Bellelin.BTA.Model.T_Movie[0])));
        }
    }
}
