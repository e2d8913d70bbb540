/*
 * Maps a catalog segment to the search service's Language value: Dutch to Dutch and French to
 * French.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Search.API;
using Bellelin.TV.VODCatalog.API;
using Language = Bellelin.TV.Search.API.Language;

namespace Bellelin.TV.Application.Converters
{
    public class VODSegmentToSearchLanguageConverter: BaseConverter<Segment, Language>
    {
        /// <summary>
        /// Any other segment throws ArgumentOutOfRangeException rather than falling back to a
        /// default language.
        /// </summary>
        protected override Language Convert(Segment source)
        {
            if (source == Segment.Dutch)
            {
                return Language.Dutch;
            }

            if (source == Segment.French)
            {
                return Language.French;
            }

            throw new ArgumentOutOfRangeException(nameof(source));
        }
    }
}
