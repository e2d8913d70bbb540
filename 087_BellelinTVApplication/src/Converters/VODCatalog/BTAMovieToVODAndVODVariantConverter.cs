/*
 * Decorates a movie-to-VOD converter so the VOD it returns is paired with one of its variants.
 * After the inner conversion, ReturnVODWithCorrectVariant picks the variant named by the VOD's id,
 * if there is one. Otherwise it falls back to the first variant. It returns the VOD unchanged when
 * no variant is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Core;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    public class BTAMovieToVODAndVODVariantConverter : IDecorator<IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>>, IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>
    {
        protected virtual IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> DecoratingConverter { get; }

        public BTAMovieToVODAndVODVariantConverter(IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> decoratingConverter)
        {
            DecoratingConverter = decoratingConverter ?? throw new ArgumentNullException(nameof(decoratingConverter));
        }

        IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> IDecorator<IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>>.DecoratedObject => DecoratingConverter;

        /// <summary>
        /// Interface calls forward to the protected virtual Convert, which subclasses may override.
        /// </summary>
        IVOD IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD>.Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source) => Convert(source);

        protected virtual IVOD Convert(Tuple<T_Movie, IEnumerable<T_Movie>> source)
        {
            IVOD currentVOD = DecoratingConverter.Convert(source);

            return ReturnVODWithCorrectVariant(currentVOD);
        }

        private static IVOD ReturnVODWithCorrectVariant(IVOD currentVOD)
        {
            // Returning the correct variant (if a variant of the VOD was asked).
            IVODVariant currentVODVariant = null;

            IVODId currentVODId = currentVOD.Id;
            // Only an integration VODId with a MainVodId names a specific variant. Any other id
            // goes straight to the first-variant fallback.
            if (currentVODId is BTAIntegration.Model.VODId vodId && vodId.MainVodId != null)
            {
                // A variant whose ConvertDecorating result is null never matches because of the
                // null-conditional. A MainVodId that matches no variant also ends in the fallback.
                currentVODVariant = currentVOD.Variants.FirstOrDefault(variant => FindIdentifiableVariant(variant)?.Id == vodId.MainVodId);
            }

            if (currentVODVariant == null)
            {
                currentVODVariant = currentVOD.Variants.FirstOrDefault();
            }

            if (currentVODVariant != null)
            {
                return new VODAndVODVariant(currentVOD, currentVODVariant);
            }

            // Reached when Variants is empty or its first entry is null.
            return currentVOD;
        }

        private static IIdentifiable<string> FindIdentifiableVariant(IVODVariant source)
        {
            return source.ConvertDecorating<IVODVariant, IIdentifiable<string>>();
        }
    }
}
