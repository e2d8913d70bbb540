/*
 * Produces the search languages by converting each catalog segment from the injected segments
 * provider with the injected converter.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Application.Providers.Search
{
    public class LanguagesProvider : IValueProvider<IEnumerable<Bellelin.TV.Search.Implementation.Language>>
    {
        public LanguagesProvider(
            IValueProvider<IEnumerable<Segment>> segmentsProvider,
            IConverter<Segment, Bellelin.TV.Search.Implementation.Language> segmentToLanguageConverter)
        {
            // Both dependencies are required; null throws ArgumentNullException at construction
            // rather than at first use.
            SegmentsProvider = segmentsProvider
                ?? throw new ArgumentNullException(nameof(segmentsProvider));

            SegmentToLanguageConverter = segmentToLanguageConverter
                ?? throw new ArgumentNullException(nameof(segmentToLanguageConverter));
        }

        protected virtual IValueProvider<IEnumerable<Segment>> SegmentsProvider
        {
            get;
        }

        protected virtual IConverter<Segment, Bellelin.TV.Search.Implementation.Language> SegmentToLanguageConverter
        {
            get;
        }

        IEnumerable<Bellelin.TV.Search.Implementation.Language> IValueProvider<IEnumerable<Bellelin.TV.Search.Implementation.Language>>.GetValue()
        {
            // Select is lazy: segments are fetched and converted only when the result is
            // enumerated, and every enumeration fetches and converts them again. The result has
            // one language per segment, in segment order.
            return
                SegmentsProvider.GetValue().Select(
                    segment => SegmentToLanguageConverter.Convert(segment)
                    );
        }
    }
}
