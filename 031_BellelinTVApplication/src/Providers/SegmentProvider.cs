/*
 * Turns the current language into a list of content segments: French maps to the French segment
 * and any other language to the Dutch segment. A null language gives an empty list. Both interface
 * members call the same method, and neither passes a token on.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.VODCatalog.API;
using Language = Selberio.Core.Language;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides instances of <see cref="Segment"/>.
    /// </summary>
    public class SegmentProvider : IValueProvider<IEnumerable<Segment>>
    {
        private readonly IValueProvider<Language> _LanguageProvider;

        /// <summary>
        /// Constructs a new instance of the <see cref="SegmentProvider"/>.
        /// </summary>
        /// <param name="languageProvider">The <see cref="Language"/> provider.</param>
        public SegmentProvider(IValueProvider<Language> languageProvider)
        {
            _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
        }

        /// <summary>
        /// Gets the <see cref="Segment"/>s.
        /// </summary>
        /// <returns>An <see cref="IEnumerable{Segment}"/>.</returns>
        protected virtual async Task<IEnumerable<Segment>> GetSegments()
        {
            List<Segment> segments = new List<Segment>();

            // The language is requested without a cancellation token.
            Language language = await _LanguageProvider.GetValue(null).ConfigureAwait(false);
            // With no language the list stays empty instead of falling back to a default segment.
            if (language != null)
            {
                // Anything that is not French, for example English, maps to Dutch.
                segments.Add(language == Language.French ? Segment.French : Segment.Dutch);
            }

            return segments;
        }

        /// <summary>
        /// The token argument is ignored.
        /// </summary>
        Task<IEnumerable<Segment>> IValueProvider<IEnumerable<Segment>>.GetValue(System.Threading.CancellationToken? token) => GetSegments();

        Task<IEnumerable<Segment>> Bellelin.Core.Providers.IValueProvider<Task<IEnumerable<Segment>>>.GetValue() => GetSegments();
    }
}
