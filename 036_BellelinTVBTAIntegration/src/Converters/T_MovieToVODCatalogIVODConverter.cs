/*
 * Builds a catalog VOD that groups a main movie with its variants. The variants arrive as further
 * movies, as bare ids, or as variants that are already converted. The first two inputs go through
 * CreateVODWithVariants, which converts movies with the injected movie-to-variant converter. The
 * third goes through CreateVODWithVODVariants, which only collects ids. Both use the main movie's
 * external id as the VOD id and remove duplicate variant ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;
using VOD = Bellelin.TV.BTAIntegration.Model.VOD;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_MovieToVODCatalogIVODConverter : IConverter<
        Tuple<T_Movie, IEnumerable<T_Movie>>,
        IVOD>,
        IConverter<
            Tuple<T_Movie, IEnumerable<string>>,
            IVOD>,
        IConverter<
            Tuple<T_Movie, IEnumerable<IVODVariant>>,
            IVOD>
    {
        /// <summary>
        /// Wires in the default variant converter; the protected constructor lets a subclass inject
        /// its own.
        /// </summary>
        public T_MovieToVODCatalogIVODConverter(IValueProvider<ServerType,Server> serverProvider, IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
            : this(new T_MovieToVODVariantConverter(serverProvider, mediaAssetsListToHasTrailerConverter))
        {
        }

        protected T_MovieToVODCatalogIVODConverter([NotNull] IConverter<T_Movie,IVODVariant> T_MovieToIVODVariantConverter)
        {
            _T_MovieToIVODVariantConverter = T_MovieToIVODVariantConverter ?? throw new ArgumentNullException(nameof(T_MovieToIVODVariantConverter));
        }

        public IVOD Convert([CanBeNull] Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            return source == null 
                    ? null 
                    : CreateVODWithVariants(source.Item1, null, source.Item2);
        }

        public IVOD Convert([CanBeNull] Tuple<T_Movie, IEnumerable<string>> source)
        {
            return source == null 
                    ? null 
                    : CreateVODWithVariants(source.Item1, source.Item2);
        }

        /// <summary>
        /// Reachable only through the IConverter interface type; a null tuple yields null.
        /// </summary>
        IVOD IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD>.Convert(Tuple<T_Movie, IEnumerable<IVODVariant>> source)
        {
            return source == null
                    ? null
                    : CreateVODWithVODVariants(source.Item1, source.Item2);
        }

        protected IVOD CreateVODWithVariants([CanBeNull] T_Movie main, [CanBeNull] IEnumerable<string> variantIds, [CanBeNull] IEnumerable<T_Movie> variants = null)
        {
            // The main movie is converted first, so it is always the first entry in Variants.
            IVODVariant converted = _T_MovieToIVODVariantConverter.Convert(main);

            var variantsList = new List<IVODVariant> {converted};

            // Example: ids [A, B] plus variant movies with external ids B and C give [A, B, B, C].
            // Distinct reduces that to A, B, C, while Variants holds main, B and C. This path does
            // not remove the main id.
            var variantsis = variantIds != null
                                ? new List<string>(variantIds)
                                : new List<string>();

            // The variants are copied to a list once, so the check and both projections below read
            // the same items.
            List<T_Movie> moreThanMain = variants?.ToList();

            if (moreThanMain != null && moreThanMain.Any())
            {
                variantsis.AddRange(moreThanMain.Select(o => o.MovieDetailLevel100.ExternalId));

                variantsList.AddRange(moreThanMain.Select(o => _T_MovieToIVODVariantConverter.Convert(o)));
            }

            return new VOD
            {
                Variants = variantsList,
                Id = new VODId
                {
                    MainVoidId = main.MovieDetailLevel100.ExternalId,
                    VariantsVodIds = variantsis?.Distinct()
                },
            };
        }

        protected IVOD CreateVODWithVODVariants([CanBeNull] T_Movie main, [CanBeNull] IEnumerable<IVODVariant> variants)
        {
            // Without a main external id there is no VOD id, so the result is null.
            if (main?.MovieDetailLevel100?.ExternalId == null) return null;

            // Skips null variants, variants without an id and the main movie's own id. For ids M,
            // X, null, X with main M, the result is X. The query is deferred and runs when
            // VariantsVodIds is read.
            IEnumerable<string> variantIds = variants?
                                            .Where(variant => variant != null)
                                            .Where(variant => variant?.Id != null && variant.Id != main.MovieDetailLevel100.ExternalId)
                                            .Select(variant => variant.Id);

            return new VOD
            {
                Variants = variants,
                Id = new VODId
                {
                    MainVoidId = main.MovieDetailLevel100.ExternalId,
                    VariantsVodIds = variantIds?.Distinct()
                },
            };
        }

        private readonly IConverter<T_Movie, IVODVariant> _T_MovieToIVODVariantConverter;
    }
}
