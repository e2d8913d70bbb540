/*
 * Builds a search result item that holds a VOD variant group from a movie search hit. The movie
 * and its price list go through the injected movie-to-variant converter. The group's variant ids
 * are the converted variant's own id, followed by any extra ids the hit carries.
 */
using System;
using System.Linq;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Models.Search;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters.Search
{
    public class MovieSearchResultToSearchResultItemConverter : IConverter<MovieSearchResult, ISearchResultItem>
    {
        private readonly IConverter<Tuple<T_Movie, System.Collections.Generic.IEnumerable<Price>>, IVODVariant> _T_MovieToVODVariantConverter;

        public MovieSearchResultToSearchResultItemConverter(IConverter<Tuple<T_Movie, System.Collections.Generic.IEnumerable<Price>>, IVODVariant> t_MovieToVODVariantConverter)
        {
            _T_MovieToVODVariantConverter = t_MovieToVODVariantConverter ?? throw new ArgumentNullException(nameof(t_MovieToVODVariantConverter));
        }

        protected virtual ISearchResultItem Convert(MovieSearchResult source)
        {
            // Each link down to the movie's ExternalId must be present, and a missing one is
            // reported as a null source.
            if (source?.Movie?.MovieDetailLevel100?.ExternalId == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var vod = _T_MovieToVODVariantConverter.Convert(Tuple.Create(source.Movie, source.PriceList));
            var variants = new IVODVariantId[] {vod.Id};
            if (source.VariantIds?.Any() == true)
            {
                // Concat keeps the main id first, and Distinct keeps the first occurrence of each
                // repeat. For example, main A with extra [B, A] gives [A, B] when the id type
                // compares by value.
                variants = variants.Concat(source.VariantIds.Select(variantId => new VODVariantId(variantId))).Distinct().ToArray<IVODVariantId>();
            }

            return new SearchResultItem<IVODVariantGroup>(new VODVariantGroup(vod, variants));
        }

        ISearchResultItem IConverter<MovieSearchResult, ISearchResultItem>.Convert(MovieSearchResult source)
        {
            return Convert(source);
        }
    }
}
