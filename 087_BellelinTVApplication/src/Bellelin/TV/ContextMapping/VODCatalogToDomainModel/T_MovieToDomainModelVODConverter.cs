using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using T_Movie = Bellelin.BTA.Model.T_Movie;

namespace Bellelin.TV.ContextMapping.VODCatalogToDomainModel
{
    /// <summary>
    /// Contains functionality to convert
    /// <see cref="Bellelin.BTA.Model.T_Movie"/>
    /// to <see cref="IVOD"/> instances.
    /// </summary>
    public class T_MovieToDomainModelVODConverter : IConverter<T_Movie, IVOD>
    {
        #region Properties

        /// <summary>
        /// Get converter to convert BTAMovie into <see cref="IVODDataModel"/>.<br/>
        /// Default is set to <see cref="Converters.ConverterFactory.VODConverter"/>  <br/>
        /// Only use initialized converters from Converters Factory class.
        /// </summary>
        protected readonly IConverter<T_Movie, IVODDataModel> MovieToVODDataModelConverter;

        /// <summary>
        /// Get converter to convert <see cref="IVODDataModel"/> into <see cref="IVOD"/>.<br/>
        /// </summary>
        protected readonly IConverter<IVODDataModel, IVOD> VODDataModelToDomainModelIVODConverter;

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Creates a new
        /// <see cref="T_MovieToDomainModelVODConverter"/>
        /// instance.
        /// </summary>
        public T_MovieToDomainModelVODConverter(IConverter<T_Movie, IVODDataModel> movieToVODDataModelConverter, IConverter<IVODDataModel, IVOD> vodDataModelToDomainModelConverter)
        {
            MovieToVODDataModelConverter = movieToVODDataModelConverter ?? throw new ArgumentNullException(nameof(movieToVODDataModelConverter));
            VODDataModelToDomainModelIVODConverter = vodDataModelToDomainModelConverter ?? throw new ArgumentNullException(nameof(vodDataModelToDomainModelConverter));
        }

        /// <summary>
        /// Creates a new
        /// <see cref="T_MovieToDomainModelVODConverter"/>
        /// instance.
        /// </summary>
        public T_MovieToDomainModelVODConverter(IConverter<IVODDataModel, IVOD> vodDataModelToDomainModelIVODConverter) : this((IConverter<T_Movie, IVODDataModel>)ConverterFactory.VODConverter, vodDataModelToDomainModelIVODConverter)
        {
        }

        #endregion Constructor

        #region Implementation IConverter<T_Movie, IVOD>

        /// <summary>
        /// The interface is implemented explicitly, so callers holding the concrete type reach the
        /// protected virtual method only through the interface or a subclass.
        /// </summary>
        IVOD IConverter<T_Movie, IVOD>.Convert(T_Movie source) => Convert(source);

        /// <summary>
        /// Performs the actual conversion.
        /// </summary>
        /// <param name="source">
        /// The BTA movie to convert.
        /// </param>
        /// <returns>
        /// The converted movie.
        /// </returns>
        protected virtual IVOD Convert(T_Movie source)
        {
            // Null input gives null output instead of an exception, unlike the media asset
            // converters.
            if (source == null)
            {
                return null;
            }

            var vodDataModel = MovieToVODDataModelConverter.Convert(source);

            // A movie the first step cannot map also gives null, so the domain model converter
            // never receives null.
            if (vodDataModel == null)
            {
                return null;
            }
            
            return VODDataModelToDomainModelIVODConverter.Convert(vodDataModel);
        }

        #endregion Implementation IConverter<T_Movie, IVOD>
    }
}
