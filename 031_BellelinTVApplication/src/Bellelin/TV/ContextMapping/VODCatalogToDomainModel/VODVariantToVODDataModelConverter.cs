namespace Bellelin.TV.ContextMapping.VODCatalogToDomainModel
{
    using System;

    using Bellelin.BTA.Model;

    using Bellelin.Core.Conversion;
    using Bellelin.TV.Core;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.VODCatalog.API;
    using Bellelin.TV.BTAIntegration.Converters;

    /// <summary>
    /// Converter that converts <see cref="IVODVariant" /> instances into an instance of type <see cref="IVODDataModel"/>
    /// </summary>
    public class VODVariantToVODDataModelConverter : IConverter<IVODVariant, IVODDataModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VODVariantToVODDataModelConverter"/> class.
        /// </summary>
        public VODVariantToVODDataModelConverter() : this((IConverter<T_Movie, IVODDataModel>)ConverterFactory.VODConverter)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VODVariantToVODDataModelConverter"/> class.
        /// </summary>
        /// <param name="movieToVODDataModelConverter">The Movie to VOD data model converter.</param>
        /// <exception cref="ArgumentNullException"><paramref name="movieToVODDataModelConverter"/> is <c>null</c>.</exception>
        protected VODVariantToVODDataModelConverter(IConverter<T_Movie, IVODDataModel> movieToVODDataModelConverter)
        {
            // The parameterless constructor passes the shared factory converter through this
            // check, so the cast result must not be null.
            MovieToVODDataModelConverter = movieToVODDataModelConverter ?? throw new ArgumentNullException(nameof(movieToVODDataModelConverter));
        }

        /// <summary>
        /// Gets the Movie to VOD data model converter.
        /// </summary>
        /// <value>
        /// The Movie to VOD data model converter.
        /// </value>
        protected virtual IConverter<T_Movie, IVODDataModel> MovieToVODDataModelConverter { get; }

        #region IConverter<IVODVariant,IVODDataModel> Members

        /// <summary>
        /// Converts the specified VOD variant to its VOD data model equivalent.
        /// </summary>
        /// <param name="source">The VOD variant.</param>
        /// <returns>The VOD data model representation of the variant.</returns>
        IVODDataModel IConverter<IVODVariant, IVODDataModel>.Convert(IVODVariant source)
        {
            return Convert(source);
        }

        #endregion

        /// <summary>
        /// Converts the specified VOD variant to its VOD data model equivalent.
        /// </summary>
        /// <param name="source">The VOD variant.</param>
        /// <returns>The VOD data model representation of the variant.</returns>
        protected virtual IVODDataModel Convert(IVODVariant source)
        {
            // A variant that already decorates a data model is returned as is, with no conversion.
            IVODDataModel contentItemModel = source.ConvertDecorating<IVODVariant, IVODDataModel>();
            if (contentItemModel != null)
            {
                return contentItemModel;
            }

            // Falls back to an underlying movie; only this path uses the movie converter.
            T_Movie movie = source.ConvertDecorating<IVODVariant, T_Movie>();
            if (movie != null)
            {
                return MovieToVODDataModelConverter.Convert(movie);
            }

            // Null when the variant wraps neither a data model nor a movie.
            return null;
        }
    }
}
