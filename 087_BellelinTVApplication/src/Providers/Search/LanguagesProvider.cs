/*
 * Builds the search language list by awaiting VOD catalog segments from an injected provider,
 * passing the cancellation token along, and mapping each segment through an injected converter.
 * The result holds one language per segment, in segment order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers.Search
{
    using VODCatalog = global::Bellelin.TV.VODCatalog.API;

    using Search = global::Bellelin.TV.Search.API;

    public class LanguagesProvider : BaseValueProvider<IEnumerable<Search.Language>>
    {
        public LanguagesProvider(
            IValueProvider<IEnumerable<VODCatalog.Segment>> segmentsProvider,
            IConverter<VODCatalog.Segment, Search.Language> segmentToLanguageConverter)
        {
            // Null dependencies throw here, at construction, rather than on the first lookup.
            SegmentsProvider = segmentsProvider ?? throw new ArgumentNullException(nameof(segmentsProvider));
            SegmentToLanguageConverter = segmentToLanguageConverter ?? throw new ArgumentNullException(nameof(segmentToLanguageConverter));
        }

        protected IValueProvider<IEnumerable<VODCatalog.Segment>> SegmentsProvider { get; }

        protected IConverter<VODCatalog.Segment, Search.Language> SegmentToLanguageConverter { get; }

        protected override async Task<IEnumerable<Search.Language>> GetValue(CancellationToken? cancellationToken)
        {
            var segments = await SegmentsProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // ToList converts every segment now, so converter errors surface inside this call and
            // enumerating the result never reruns the converter. No segments give an empty list.
            var languages = segments.Select(segment => SegmentToLanguageConverter.Convert(segment)).ToList();
            return languages;
        }
    }
}
