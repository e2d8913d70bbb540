namespace Bellelin.TV.BTAIntegration.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BTA.Model;
    using Bellelin.Core.Conversion;
    using Model;
    using VODCatalog.API;

    /// <summary>
    /// Provides a mechanism for converting T_Movie and Pricing to VODVariant.
    /// </summary>
    /// <seealso cref="BaseConverter{T1,T2}" />
    public class T_MovieAndPricingToVODVariantConverter : BaseConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant>
    {
        private readonly IConverter<BTA.Model.T_Movie, IVODVariant> _MovieToVODVariantConverter;

        /// <summary>
        /// Initializes an instance of <see cref="T_MovieAndPricingToVODVariantConverter"/>
        /// </summary>
        /// <param name="movieToVODVariantConverter">
        /// Object responsible for conversion of <see cref="T_Movie"/> to <see cref="IVODVariant"/>
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Thrown on <c>null</c> value of <paramref name="movieToVODVariantConverter"/> parameter.
        /// </exception>
        public T_MovieAndPricingToVODVariantConverter(IConverter<BTA.Model.T_Movie, IVODVariant> movieToVODVariantConverter)
        {
            _MovieToVODVariantConverter = movieToVODVariantConverter ?? throw new ArgumentNullException(nameof(movieToVODVariantConverter));
        }

        /// <summary>
        /// Convert the specified <see cref="Tuple{T_Movie, IEnumerable{Price}}"/> to a <see cref="IVODVariant"/>.
        /// </summary>
        /// <param name="source">
        /// The <see cref="Tuple{T_Movie, IEnumerable{Price}}"/> to convert.
        /// </param>
        /// <returns>
        /// The converted <see cref="IVODVariant"/>.
        /// </returns>
        protected override IVODVariant Convert(Tuple<T_Movie, IEnumerable<Price>> source)
        {
            // A null tuple is passed on as a null movie, so the inner converter decides what a
            // missing movie gives.
            var variant = _MovieToVODVariantConverter.Convert(source?.Item1);

            // only set Prices if a VODVariant could be created in the first place.
            if (variant is VODVariant vodVariant)
            {
                // Prices are attached only when the result is the concrete VODVariant; other
                // IVODVariant types come back without prices. A null price list leaves
                // ContainedPriceItems null, not empty.
                vodVariant.ContainedPriceItems = source?.Item2?.ToList();
            }
            return variant;
        }
    }
}
