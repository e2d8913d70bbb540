/*
 * Builds the subscription model's language list by awaiting VOD catalog segments from an injected
 * provider and converting each segment into one language, keeping segment order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers.Subscription
{
    using Model = global::Bellelin.TV.Subscription.API.Model;
    using VODCatalog = global::Bellelin.TV.VODCatalog.API;

    public class LanguagesProvider : BaseValueProvider<IEnumerable<Model.Language>>
    {
        /// <summary>
        /// Set once in the constructor, which rejects null, so both fields are non-null for the
        /// object's lifetime.
        /// </summary>
        private readonly IValueProvider<IEnumerable<VODCatalog.Segment>> _SegmentsProvider;
        private readonly IConverter<VODCatalog.Segment, Model.Language> _SegmentToLanguageConverter;

        public LanguagesProvider(
            IValueProvider<IEnumerable<VODCatalog.Segment>> segmentsProvider,
            IConverter<VODCatalog.Segment, Model.Language> segmentToLanguageConverter)
        {
            _SegmentsProvider = segmentsProvider ?? throw new ArgumentNullException(nameof(segmentsProvider));
            _SegmentToLanguageConverter = segmentToLanguageConverter ?? throw new ArgumentNullException(nameof(segmentToLanguageConverter));
        }

        protected override async Task<IEnumerable<Model.Language>> GetValue(CancellationToken? token)
        {
            var segments = await _SegmentsProvider.GetValue().ConfigureAwait(false);

            // ToList applies the converter to every segment immediately, so the returned list is
            // fixed and conversion errors are raised here. An empty segment set gives an empty
            // list.
            var languages = segments.Select(segment => _SegmentToLanguageConverter.Convert(segment)).ToList();
            return languages;
        }
    }
}
