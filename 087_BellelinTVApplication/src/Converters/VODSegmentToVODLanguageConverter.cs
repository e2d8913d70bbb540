/*
 * Maps a catalog segment to the VOD catalog's own Language object, with ISO code "nl" for Dutch or
 * "fr" for French.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters
{
    public class VODSegmentToVODLanguageConverter: IConverter<Segment, Language>
    {
        /// <summary>
        /// Each call returns a new Language. Segments other than Dutch and French throw
        /// ArgumentOutOfRangeException naming the parameter.
        /// </summary>
        protected virtual Language Convert(Segment segment)
        {
            if (segment == Segment.Dutch)
            {
                return new Language
                {
                    ISOLanguage = "nl"
                };
            }

            if (segment == Segment.French)
            {
                return new Language
                {
                    ISOLanguage = "fr"
                };
            }

            throw new ArgumentOutOfRangeException(nameof(segment));
        }

        #region Interface members

        Language IConverter<Segment, Language>.Convert(Segment source)
        {
            return Convert(source);
        }

        #endregion
    }
}
