using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models.Search;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation;
using Bellelin.TV.VODCatalog.API;

using System;
using System.Collections.Generic;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    /// <summary>
    /// Turns a movie search result into a search-result item that wraps a VOD. A null result or
    /// missing movie gives null. The movie then goes through an injected converter to become a VOD
    /// variant, and a null variant also gives null. Otherwise a VOD is built that holds just that
    /// variant, with an Id made of the movie's ExternalId and the result's variant ids. It is
    /// paired with the same variant in a VODAndVODVariant and wrapped as a SearchResultItem of
    /// IVOD.
    /// </summary>
    public class MovieSearchResultToSearchResultItemConverter
             : IConverter<MovieSearchResult, ISearchResultItem>
    {
        protected virtual IConverter<T_Movie, IVODVariant> BTAMovieToVODVariantConverter
        {
            get;
            private set;
        }

        public MovieSearchResultToSearchResultItemConverter(
                                            IConverter<T_Movie, IVODVariant> btaMovieToVODVariantConverter
                                                           ) : base()
        {
            if (btaMovieToVODVariantConverter == null) throw new ArgumentNullException(nameof(btaMovieToVODVariantConverter));

            BTAMovieToVODVariantConverter = btaMovieToVODVariantConverter;
        }

        ISearchResultItem IConverter<MovieSearchResult, ISearchResultItem>.Convert(MovieSearchResult source)
        {
            return Convert(source);
        }

        protected virtual ISearchResultItem Convert(MovieSearchResult source)
        {
            // The null-conditional covers both a null result and a result without a movie; neither
            // reaches the variant converter.
            if (source?.Movie == null)
            {
                return null;
            }

            var variant = BTAMovieToVODVariantConverter.Convert(source.Movie);

            // Stopping here keeps a null entry out of the VOD's variant list.
            if (variant == null)
            {
                return null;
            }

            // The VOD lists only the converted variant while its Id carries all of the result's
            // variant ids. The same variant object is also passed as the selected variant.
            return new SearchResultItem<IVOD>(
                                              new VODAndVODVariant(
                                                                   new VOD
                                                                   {
                                                                       Variants = new List<IVODVariant> { variant },

                                                                       Id = new VODId
                                                                       {
                                                                           MainVodId = source.Movie?.MovieDetailLevel100?.ExternalId,
                                                                           VariantsVodIds = source.VariantIds
                                                                       }
                                                                   },
                                                                   variant
                                                                  )
                                             );
        }
    }
}
