/*
 * Adapts the application's language provider to the read-only UI language interface by forwarding
 * each GetUiLanguage call to GetLanguage and returning its task as is. The constructor rejects a
 * null provider.
 */
using Selberio.Core;
using Bellelin.TV.AVRIntegration.Providers;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AVRUiLanguageProvider : IReadOnlyUILanguageProvider
    {
        private readonly ILanguageProvider _ApplicationUiLanguageProvider;

        public AVRUiLanguageProvider(ILanguageProvider applicationUiLanguageProvider)
        {
            _ApplicationUiLanguageProvider = applicationUiLanguageProvider ?? throw new ArgumentNullException(nameof(applicationUiLanguageProvider));
        }

        Task<Language> IReadOnlyUILanguageProvider.GetUiLanguage()
        {
            return _ApplicationUiLanguageProvider.GetLanguage();
        }
    }
}
