/*
 * Maps the language from the injected language provider to the catalog segments to query. French
 * gives the French segment, Dutch gives the Dutch segment, and English gives both; any other
 * language, or a null language, gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.VODCatalog.API;
using Language = Selberio.Core.Language;

namespace Bellelin.TV.Application.Providers
{
    public class SegmentProvider : BaseValueProvider<IEnumerable<Segment>>
    {
        private readonly IValueProvider<Language> _LanguageProvider;

        public SegmentProvider(IValueProvider<Language> languageProvider)
        {
            _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
        }

        protected override async Task<IEnumerable<Segment>> GetValue(CancellationToken? cancellationToken)
        {
            var segmentsToBeQueried = new List<Segment>();
            
            var language = await _LanguageProvider.GetValue().ConfigureAwait(false);
            if (language != null)
            {
	            // Example: English passes both checks, so the result is French then Dutch.
	            if (language == Language.French || language == Language.English)
	            {
		            segmentsToBeQueried.Add(Segment.French);
	            }
	            if (language == Language.Dutch || language == Language.English)
	            {
		            segmentsToBeQueried.Add(Segment.Dutch);
	            }    
            }

            return segmentsToBeQueried;
        }
    }
}
