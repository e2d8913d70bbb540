namespace Bellelin.TV.ContextMapping.VODCatalogToDomainModel
{
    using System;

    using Bellelin.BTA.Model;

    using Bellelin.Core.Conversion;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.BTAIntegration.Converters;

    /// <summary>
    /// Represents the converter that converts from <see cref="T_Movie" /> to domain model <see cref="IVOD" />.
    /// </summary>
    public class T_MovieToDomainModelVODConverter : IConverter<T_Movie, IVOD>
    {
        /// <summary>
        /// Gets the Movie to VODDataModel converter.
        /// </summary>
        /// <value>
        /// The Movie to VODDataModel converter.
        /// </value>
        protected readonly IConverter<T_Movie, IVODDataModel> MovieToVODDataModelConverter;

        /// <summary>
        /// Gets the VODDataModel to DomainModel IVOD converter.
        /// </summary>
        /// <value>
        /// The VODDataModel to DomainModel IVOD converter.
        /// </value>
        protected readonly IConverter<IVODDataModel, IVOD> VODDataModelToDomainModelIVODConverter;

        /// <summary>
        /// Initializes a new instance of the <see cref="T_MovieToDomainModelVODConverter" /> class.
        /// </summary>
        /// <param name="movieToVODDataModelConverter">The Movie to VODDataModel converter.</param>
        /// <param name="vodDataModelToDomainModelConverter">The VODDataModel to DomainModel converter.</param>
        /// <exception cref="ArgumentNullException"><paramref name="movieToVODDataModelConverter"/> is <c>null</c>.
        /// -or-
        /// <paramref name="vodDataModelToDomainModelConverter"/> is <c>null</c>.</exception>
        public T_MovieToDomainModelVODConverter(IConverter<T_Movie, IVODDataModel> movieToVODDataModelConverter, IConverter<IVODDataModel, IVOD> vodDataModelToDomainModelConverter)
        {
            // Both dependencies are checked up front so Convert never has to test for missing
            // converters.
            MovieToVODDataModelConverter = movieToVODDataModelConverter ?? throw new ArgumentNullException(nameof(movieToVODDataModelConverter));
            VODDataModelToDomainModelIVODConverter =
                vodDataModelToDomainModelConverter ?? throw new ArgumentNullException(nameof(vodDataModelToDomainModelConverter));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_MovieToDomainModelVODConverter" /> class.
        /// </summary>
        /// <param name="vodDataModelToDomainModelIVODConverter">The VODDataModel to DomainModel IVOD converter.</param>
        /// <exception cref="ArgumentNullException"><paramref name="vodDataModelToDomainModelIVODConverter"/> is <c>null</c>.</exception>
        public T_MovieToDomainModelVODConverter(IConverter<IVODDataModel, IVOD> vodDataModelToDomainModelIVODConverter) :
            this((IConverter<T_Movie, IVODDataModel>)ConverterFactory.VODConverter, vodDataModelToDomainModelIVODConverter)
        {
        }

        #region IConverter<T_Movie,IVOD> Members

        IVOD IConverter<T_Movie, IVOD>.Convert(T_Movie source)
        {
            return Convert(source);
        }

        #endregion

        /// <summary>
        /// Converts the specified source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>
        /// An instance containing the converted data or <c>null</c>
        /// if the source is <c>null</c>.
        /// </returns>
        protected virtual IVOD Convert(T_Movie source)
        {
            // A null movie gives null instead of an exception, and so does a movie the first
            // converter cannot map, so the second converter never receives null.
            if (source == null)
            {
                return null;
            }

            IVODDataModel dataModel = MovieToVODDataModelConverter.Convert(source);
            if (dataModel == null)
            {
                return null;
            }

            // The domain model result is passed on as is, so it may still be null if this
            // converter returns null.
            return VODDataModelToDomainModelIVODConverter.Convert(dataModel);
        }
    }
}
