using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers.VODCatalog
{
    using Language = global::Bellelin.TV.VODCatalog.API.Language;

    /// <summary>
    /// Gives the catalogue languages as a list built from the single (UI) language provider: the
    /// list holds that one language, or is empty when the provider yields none.
    /// </summary>
    public class LanguagesProvider : BaseValueProvider<IEnumerable<Language>>
    {
        public LanguagesProvider(IValueProvider<Language> languageProvider)
        {
            LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
        }

        protected IValueProvider<Language> LanguageProvider { get; }

        protected override async Task<IEnumerable<Language>> GetValue(CancellationToken? cancellationToken)
        {
            var language = await LanguageProvider.GetValue(cancellationToken).ConfigureAwait(false);

            return language == null ? new List<Language>() : new List<Language> { language };
        }
    }
}
