#region

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.VODCatalog.API;

#endregion

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    /// <summary>
    /// This converter converts instances from the BTA into a VODAndVODVariant.
    /// </summary>
    public class BTAMovieToVODAndVODVariantConverter : IDecorator<IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>>,
                                                       IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>
    {
        /// <summary>
        /// Returns the converter which is wrapped by the decorator.
        /// </summary>
        protected virtual IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> DecoratingConverter { get; private set; }

        /// <summary>
        /// Creates a new instance of the BTAMovieToVODAndVODVariantConverter class.
        /// </summary>
        /// <param name="decoratingConverter">The converter to wrap.</param>
        /// <exception cref="ArgumentNullException">If decoratingConverter is null.</exception>
        public BTAMovieToVODAndVODVariantConverter(IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> decoratingConverter)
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
        /// <returns>A VODAndVODVariant if possible, null otherwise.</returns>
        protected virtual IVOD Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            // The wrapped converter's result is cast to IIdentifiable and its Variants are read,
            // so a null or non-identifiable result throws here.
            var converted = DecoratingConverter.Convert(source);

            IVODVariant selectedVariant = null;

            // Only VODId ids carry a main variant id; any other id type skips straight to the
            // first-variant fallback.
            var vodId = ((IIdentifiable<IVODId>) converted).Id as VODId;
            if(vodId != null && vodId.MainVoidId != null)
            {
                // Picks the first variant whose string id equals the main id. Variants that expose
                // no string id through their decorator chain are skipped.
                selectedVariant = converted.Variants.FirstOrDefault(variant =>
                                                                    {
                                                                        var identiiableVariant = FindIdentifiableVariant(variant);
                                                                        if(identiiableVariant == null)
                                                                        {
                                                                            return false;
                                                                        }

                                                                        // This is an ordinary string equality between the
                                                                        // variant id and the main id.
                                                                        var result = identiiableVariant.Id == vodId.MainVoidId;

                                                                        return result;
                                                                    });
            }

            if(selectedVariant == null)
            {
                // If there is no main id, or no variant matches it, the first variant is used. For
                // example, with variants A and B and a main id of "B", B is picked; with a main id
                // of "C", A is picked.
                selectedVariant = converted.Variants.FirstOrDefault();
            }

            // A VOD with no variants at all is returned unwrapped.
            if(selectedVariant != null)
            {
                converted = new VODAndVODVariant(converted, selectedVariant);
            }

            return converted;
        }

        /// <summary>
        /// Finds the variant identifiable to the BTA ids.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>The identifiable variant or null if it wasn't found.</returns>
        private static IIdentifiable<string> FindIdentifiableVariant(IVODVariant source)
        {
            // Walks the decorator chain of the variant to find the layer that carries the string
            // id.
            return source.ConvertDecorating<IVODVariant, IIdentifiable<string>>();
        }
    }
}
