/*
 * Builds the list of rental languages by fetching the available segments and converting each one
 * with an injected converter. The result holds one language per segment, in segment order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;
using Language = global::Bellelin.TV.Renting.Implementation.Language;

namespace Bellelin.TV.Application.Providers.Renting
{
    public class LanguagesProvider : Bellelin.Core.Providers.IValueProvider<IEnumerable<Language>>
    {
        public LanguagesProvider(IValueProvider<IEnumerable<Segment>> segmentsProvider, IConverter<Segment, Language> segmentToLanguageConverter)
        {
            SegmentsProvider = segmentsProvider ?? throw new ArgumentNullException(nameof(segmentsProvider));
            SegmentToLanguageConverter = segmentToLanguageConverter ?? throw new ArgumentNullException(nameof(segmentToLanguageConverter));
        }

        protected virtual IValueProvider<IEnumerable<Segment>> SegmentsProvider { get; }
        protected virtual IConverter<Segment, Language> SegmentToLanguageConverter { get; }

        /// <summary>
        /// Waits on the segment task with GetAwaiter().GetResult(), so a failed fetch rethrows its
        /// own exception rather than an AggregateException. ToArray runs every conversion
        /// immediately, so the caller gets a fixed snapshot. An empty segment list gives an empty
        /// array.
        /// </summary>
        protected virtual IEnumerable<Language> GetValue() =>
            SegmentsProvider.GetValue()
                            .GetAwaiter()
                            .GetResult()
                            .Select(segment => SegmentToLanguageConverter.Convert(segment))
                            .ToArray();

        IEnumerable<Language> Bellelin.Core.Providers.IValueProvider<IEnumerable<Language>>.GetValue() => GetValue();
    }
}
