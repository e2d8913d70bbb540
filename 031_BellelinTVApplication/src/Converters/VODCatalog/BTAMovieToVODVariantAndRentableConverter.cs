#region

using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.VODCatalog.API;

#endregion

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    /// <summary>
    /// This converter converts instances from the BTA into a VODVariantAndRentable.
    /// </summary>
    public class BTAMovieToVODVariantAndRentableConverter : IDecorator<IConverter<T_Movie, IVODVariant>>,
                                                            IConverter<T_Movie, IVODVariant>
    {
        /// <summary>
        /// Returns the converter which is wrapped by the decorator.
        /// </summary>
        protected virtual IConverter<T_Movie, IVODVariant> DecoratingConverter { get; private set; }

        /// <summary>
        /// Creates a new instance of the BTAMovieToVODVariantAndRentableConverter class.
        /// </summary>
        /// <param name="decoratingConverter">The converter to wrap.</param>
        /// <exception cref="ArgumentNullException">If decoratingConverter is null.</exception>
        public BTAMovieToVODVariantAndRentableConverter(IConverter<T_Movie, IVODVariant> decoratingConverter)
        {
            if(decoratingConverter == null)
                throw new ArgumentNullException("decoratingConverter");

            DecoratingConverter = decoratingConverter;
        }

        IConverter<T_Movie, IVODVariant> IDecorator<IConverter<T_Movie, IVODVariant>>.DecoratedObject
        {
            get { return DecoratingConverter; }
        }

        IVODVariant IConverter<T_Movie, IVODVariant>.Convert(T_Movie source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Executes the actual conversion.
        /// </summary>
        /// <param name="source">The source data.</param>
        /// <returns>A VODVariantAndRentable.</returns>
        protected virtual IVODVariant Convert(T_Movie source)
        {
            // Every variant is wrapped without a check, even a null from the inner converter. The
            // second argument is always null here.
            return new RentableVODVariant(DecoratingConverter.Convert(source), null);
        }
    }
}
