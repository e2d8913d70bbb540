#region

using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.VODCatalog.API;

#endregion

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    /// <summary>
    /// This converter converts instances from the BTA into a VODAndRentable.
    /// </summary>
    public class BTAMovieToVODAndRentableConverter : IDecorator<IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>>,
                                                     IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>
    {
        /// <summary>
        /// Returns the converter which is wrapped by the decorator.
        /// </summary>
        protected virtual IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> DecoratingConverter { get; private set; }

        /// <summary>
        /// Creates a new instance of the BTAMovieToVODAndRentableConverter class.
        /// </summary>
        /// <param name="decoratingConverter">The converter to wrap.</param>
        /// <exception cref="ArgumentNullException">If decoratingConverter is null.</exception>
        public BTAMovieToVODAndRentableConverter(IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> decoratingConverter)
        {
            if(decoratingConverter == null)
                throw new ArgumentNullException("decoratingConverter");

            DecoratingConverter = decoratingConverter;
        }

        IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> IDecorator<IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>>.DecoratedObject
        {
            get { return DecoratingConverter; }
        }

        IVOD IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>.Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Executes the actual conversion.
        /// </summary>
        /// <param name="source">The source data.</param>
        /// <returns>A VODAndRentable if possible, null otherwise.</returns>
        protected virtual IVOD Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            // The wrapped converter's result; null is returned as is when it cannot map the movie.
            var converted = DecoratingConverter.Convert(source);
            if(converted == null)
                return null;

            // A result that is also a variant keeps its variant behaviour by being wrapped as both
            // a VOD and a variant. Otherwise a plain rentable VOD wrapper is used.
            var vodVariant = converted as IVODVariant;
            if(vodVariant != null)
            {
                converted = new RentableVODAndVODVariant(converted, vodVariant);
            }
            else
            {
                // The second argument is passed as null here. Whatever it carries is left for
                // later code to supply.
                converted = new RentableVOD(converted, null);
            }

            return converted;
        }
    }
}
