/*
 * Turns a catalog VOD variant into a VOD data model. It first tries the variant's decorating
 * conversion for a data model directly. Only if that yields null does it convert the variant to a
 * movie record, which the injected movie converter then maps. If neither step succeeds the result
 * is null. The parameterless constructor takes the movie converter from the shared converter
 * factory.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using DomainModel = Bellelin.TV.DomainModel;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using DataModel = Bellelin.TV.DataModel;

namespace Bellelin.TV.ContextMapping.VODCatalogToDomainModel
{
    using VODCatalog = Bellelin.TV.VODCatalog.API;

    public class VODVariantToVODDataModelConverter : IConverter<VODCatalog.IVODVariant, DataModel.IVODDataModel>
    {
        public VODVariantToVODDataModelConverter()
            : this((IConverter<T_Movie, DataModel.IVODDataModel>)ConverterFactory.VODConverter)
        {}

        /// <summary>
        /// A null converter throws here, so Convert can use it without a check.
        /// </summary>
        protected VODVariantToVODDataModelConverter(IConverter<T_Movie, DataModel.IVODDataModel> movieToVODDataModelConverter)
        {
            MovieToVODDataModelConverter = movieToVODDataModelConverter
                ?? throw new ArgumentNullException(nameof(movieToVODDataModelConverter));
        }

        protected virtual IConverter<T_Movie, DataModel.IVODDataModel> MovieToVODDataModelConverter { get; }

        /// <inheritdoc />
        DataModel.IVODDataModel IConverter<VODCatalog.IVODVariant, DataModel.IVODDataModel>.Convert(VODCatalog.IVODVariant source)
            => Convert(source);

        protected virtual DataModel.IVODDataModel Convert(VODCatalog.IVODVariant source)
        {
            // The direct data model wins over the movie path when both exist.
            var directModel = source.ConvertDecorating<VODCatalog.IVODVariant, DataModel.IVODDataModel>();
            if (directModel != null)
                return directModel;
            
            var state = source.ConvertDecorating<VODCatalog.IVODVariant, T_Movie>();
            if (state != null)
                return MovieToVODDataModelConverter.Convert(state);

            return null;
        }
    }
}
