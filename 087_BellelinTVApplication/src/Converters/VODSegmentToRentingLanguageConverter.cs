/*
 * Maps a catalog segment to the renting service's language, giving Dutch the code "nl" and French
 * the code "fr".
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters
{
    public class VODSegmentToRentingLanguageConverter: IConverter<Segment, Renting.Implementation.Language>
    {
        /// <summary>
        /// A new Language is created on each call. Any segment other than Dutch or French throws
        /// ArgumentOutOfRangeException naming the parameter.
        /// </summary>
        protected virtual Renting.Implementation.Language Convert(Segment segment)
        {
            if (segment == Segment.Dutch)
            {
                return new Renting.Implementation.Language
                {
                    ISOLanguage = "nl"
                };
            }

            if (segment == Segment.French)
            {
                return new Renting.Implementation.Language
                {
                    ISOLanguage = "fr"
                };
            }

            throw new ArgumentOutOfRangeException(nameof(segment));
        }

        #region Interface members

        /// <summary>
        /// Forwards to the protected virtual Convert so subclasses can change the mapping.
        /// </summary>
        Renting.Implementation.Language IConverter<Segment, Renting.Implementation.Language>.Convert(Segment source)
        {
            return Convert(source);
        }

        #endregion

    }
}
