namespace Bellelin.TV.BTAIntegration.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers.TaskBased;
    using DataModel;
    using Model;
    using VODCatalog.API;
    using Server = Bellelin.TV.BTAIntegration.Model.Server;

    /// <summary>
    /// Provides a T_Movie and variants to IVOD converter for the Bellelin.TV.BTAIntegration.
    /// </summary>
    /// <seealso cref="IConverter{T_Movie, IVOD}" />
    public class T_MovieToVODCatalogIVODConverter : IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>, IConverter<Tuple<T_Movie, IEnumerable<string>>, IVOD>, IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD>
    {
        private readonly IConverter<BTA.Model.T_Movie, IVODVariant> _T_MovieToIVODVariantConverter;

        /// <summary>
        /// Initializes an instance of <see cref="T_MovieToVODCatalogIVODConverter"/>.
        /// </summary>
        /// <param name="serverProvider">The provider object for communicating with a BTA server.</param>
        /// <param name="mediaAssetsListToHasTrailerConverter">The <see cref="IConverter{T_TOP_MediaAssetsList, Boolean}"/> that converts trailer assets to a determination
        /// whether the media has a trailer.</param>
        /// <param name="mediaDistributionProfilesToDRMProfileConverter">The <see cref="IBidirectionalConverter{T_TOP_MediaDistributionProfilesList2, IEnumerable{DRMProfile}}"/> that converts between
        /// a collection of MDPs and DRM profiles.</param>
        public T_MovieToVODCatalogIVODConverter(
            IValueProvider<ServerType, Server> serverProvider, 
            IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter,
            IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>> mediaDistributionProfilesToDRMProfileConverter)
            : this(new MovieToVODVariantConverter(serverProvider, mediaAssetsListToHasTrailerConverter, mediaDistributionProfilesToDRMProfileConverter))
        {
        }

        /// <summary>
        /// Initializes an instance of <see cref="T_MovieToVODCatalogIVODConverter"/>.
        /// </summary>
        /// <param name="T_MovieToIVODVariantConverter">IConverter&lt;BTA.Model.T_Movie, IVODVariant&gt; for converting a &lt;BTA.Model.T_Movie&gt; object to an &lt;IVODVariant&gt; object.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if <paramref name="T_MovieToIVODVariantConverter"/> is <c>null</c>.
        /// </exception>
        protected T_MovieToVODCatalogIVODConverter(IConverter<BTA.Model.T_Movie, IVODVariant> T_MovieToIVODVariantConverter)
        {
            _T_MovieToIVODVariantConverter = T_MovieToIVODVariantConverter ?? throw new ArgumentNullException(nameof(T_MovieToIVODVariantConverter));
        }

        /// <summary>
        /// Convert the specified <see cref="Tuple{T_Movie, IEnumerable{T_Movie}}"/> to a <see cref="IVOD"/>.
        /// </summary>
        /// <param name="source">The <see cref="Tuple{T_Movie, IEnumerable{T_Movie}}"/> to convert.</param>
        /// <returns>The converted <see cref="IVOD"/>.</returns>
        protected virtual IVOD Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            // Here the second item is the variant movie list; no extra ids are passed, so variant
            // ids come only from those movies.
            return source != null
                ? CreateVODWithVariants(source.Item1, null, variants: source.Item2)
                : null;
        }

        /// <summary>
        /// Convert the specified <see cref="Tuple{T_Movie, IEnumerable{String}}"/> to a <see cref="IVOD"/>.
        /// </summary>
        /// <param name="source">The <see cref="Tuple{T_Movie, IEnumerable{String}}"/> to convert.</param>
        /// <returns>The converted <see cref="IVOD"/>.</returns>
        protected virtual IVOD Convert(Tuple<T_Movie, IEnumerable<string>> source)
        {
            return source != null
                ? CreateVODWithVariants(source.Item1, source.Item2)
                : null;
        }

        /// <summary>
        /// Convert the specified <see cref="Tuple{T_Movie, IEnumerable{IVODVariant}}"/> to a <see cref="IVOD"/>.
        /// </summary>
        /// <param name="source">
        /// The <see cref="Tuple{T_Movie, IEnumerable{IVODVariant}}"/> to convert, containing the main movie as well as the variants.
        /// </param>
        /// <returns>
        /// The converted <see cref="IVOD"/>.
        /// </returns>
        protected virtual IVOD Convert(Tuple<T_Movie, IEnumerable<IVODVariant>> source)
        {
            return source != null
                ? CreateVODWithVODVariants(source.Item1, source.Item2)
                : null;
        }

        /// <summary>
        /// Create IVOD for a main movie with its variant identifications and optional variant movies.
        /// </summary>
        /// <param name="main">The main movie.</param>
        /// <param name="variantIds">The <see cref="IEnumerable{String}">list of variant identifications</see></param>
        /// <param name="variants"> The optional <see cref="IEnumerable{T_Movie}">list of variant movies.</see></param>
        /// <returns>The converted <see cref="IVOD"/>.</returns>
        protected IVOD CreateVODWithVariants(T_Movie main, IEnumerable<string> variantIds, IEnumerable<T_Movie> variants = null)
        {
            // The main movie is always the first variant, before any extra ones.
            var mainVariant = _T_MovieToIVODVariantConverter.Convert(main);
            var variantVODs = new List<IVODVariant>() {  mainVariant };

            // The id list is copied, so appending to it never alters the caller's sequence.
            var extraVariantIdIds = variantIds?.ToList() ?? new List<string>();
            var extraVariants = variants?.ToList();
            if (extraVariants != null && extraVariants.Any())
            {
                // Variant movie ids are appended after the given ids; duplicates are removed only
                // when the VODId is built, while the variant list itself keeps duplicates.
                extraVariantIdIds.AddRange(extraVariants.Select(o => o.MovieDetailLevel100.ExternalId).ToList());
                variantVODs.AddRange(extraVariants.Select(o => _T_MovieToIVODVariantConverter.Convert(o)).ToList());
            }

            return new VOD
            {
                Variants = variantVODs,
                Id = new VODId()
                {
                    MainVodId = main.MovieDetailLevel100.ExternalId,
                    VariantsVodIds = extraVariantIdIds.Distinct().ToList()
                }
            };
        }

        /// <summary>
        /// Create IVOD for specific list of variants.
        /// </summary>
        /// <param name="main">The main movie.</param>
        /// <param name="variants">The <see cref="IEnumerable{IVODVariant}">list of varaint movies.</see></param>
        /// <returns>The converted <see cref="IVOD"/>.</returns>
        protected IVOD CreateVODWithVODVariants(T_Movie main, IEnumerable<IVODVariant> variants)
        {
            // Without a main external id no VOD can be keyed, so null is returned instead of a
            // partial one.
            if (main?.MovieDetailLevel100?.ExternalId == null)
            {
                return null;
            }

            var variantVODs = variants?.ToList();

            // Null variants and variants whose id equals the main movie are left out of the id
            // list, but they stay in Variants. A null variant list gives null ids.
            var variantIds = variantVODs?.Where(variant => variant != null)
                .Where(variant => variant.Id != null && !variant.Id.Equals(main.MovieDetailLevel100.ExternalId))
                .Select(variant => variant.Id.Id)
                .Distinct()
                .ToList();

            return new VOD
            {
                Variants = variantVODs,
                Id = new VODId
                {
                    MainVodId = main.MovieDetailLevel100.ExternalId,
                    VariantsVodIds = variantIds
                }
            };
        }

        IVOD IConverter<Tuple<T_Movie, IEnumerable<string>>, IVOD>.Convert(Tuple<T_Movie, IEnumerable<string>> source)
        {
            return Convert(source);
        }

        IVOD IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>.Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            return Convert(source);
        }

        IVOD IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD>.Convert(Tuple<T_Movie, IEnumerable<IVODVariant>> source)
        {
            return Convert(source);
        }
    }
}
