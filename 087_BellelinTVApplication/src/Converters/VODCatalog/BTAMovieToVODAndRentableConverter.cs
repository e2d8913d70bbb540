/*
 * Decorates another movie-to-VOD converter so that the result it produces comes back wrapped as
 * rentable. A result that is also a variant is wrapped together with itself as the variant. Any
 * other result is wrapped with no variant.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    public class BTAMovieToVODAndRentableConverter : IDecorator<IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>>, IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>
    {
        protected virtual IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> DecoratingConverter { get; }

        public BTAMovieToVODAndRentableConverter(IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> decoratingConverter)
        {
            DecoratingConverter = decoratingConverter ?? throw new ArgumentNullException(nameof(decoratingConverter));
        }

        IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> IDecorator<IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>>.DecoratedObject => DecoratingConverter;

        /// <summary>
        /// The explicit interface call forwards to the protected virtual Convert, so a subclass can
        /// change the wrapping.
        /// </summary>
        IVOD IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>.Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source) => Convert(source);

        protected virtual IVOD Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            IVOD result = DecoratingConverter.Convert(source);

            // The same object is passed twice, once as the VOD and once as the variant.
            if (result is IVODVariant result_VODVariant)
            {
                result = new RentableVODAndVODVariant(result, result_VODVariant);
            }
            else
            {
                result = new RentableVOD(result, null);
            }

            return result;
        }
    }
}
