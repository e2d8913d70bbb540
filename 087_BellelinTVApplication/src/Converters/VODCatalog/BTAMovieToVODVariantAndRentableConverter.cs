/*
 * Decorates a movie-to-variant converter so that the variant it returns is wrapped as a rentable
 * variant. The second constructor argument is always null, and the wrapping happens whatever the
 * inner converter returns.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    public class BTAMovieToVODVariantAndRentableConverter : IDecorator<IConverter<T_Movie, IVODVariant>>, IConverter<T_Movie, IVODVariant>
    {
        protected virtual IConverter<T_Movie, IVODVariant> DecoratingConverter { get; }

        public BTAMovieToVODVariantAndRentableConverter(IConverter<T_Movie, IVODVariant> decoratingConverter)
        {
            DecoratingConverter = decoratingConverter ?? throw new ArgumentNullException(nameof(decoratingConverter));
        }

        IConverter<T_Movie, IVODVariant> IDecorator<IConverter<T_Movie, IVODVariant>>.DecoratedObject => DecoratingConverter;

        /// <summary>
        /// Interface calls forward to the protected virtual Convert, which subclasses may override.
        /// </summary>
        IVODVariant IConverter<T_Movie, IVODVariant>.Convert(T_Movie source) => Convert(source);

        protected virtual IVODVariant Convert(T_Movie source)
        {
            return new RentableVODVariant(DecoratingConverter.Convert(source), null);
        }
    }
}
