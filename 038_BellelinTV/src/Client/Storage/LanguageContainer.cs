/*
 * Persists the UI language as its ISO name string in a settings store under a key and reads it
 * back as a Language. Reading matches the stored string against Language.Languages; if nothing is
 * stored, it matches the lowercased two-letter name of the current UI culture instead. With no
 * match either way the result is Language.Undefined. Both operations finish synchronously and
 * return completed tasks.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Client.Storage
{
    public class LanguageContainer : ILanguageStorage
    {
        private const string Language_Key = "LanguageContainer_Key";

        private readonly ISettingsStorageProvider<string, string> _SettingsStorageProvider;
        private readonly string _LanguageKey;

        public LanguageContainer(ISettingsStorageProvider<string, string> settingsStorageProvider)
            : this(settingsStorageProvider, Language_Key)
        {
        }

        /// <summary>
        /// Subclasses can pick another storage key through this constructor; the public one always
        /// uses Language_Key.
        /// </summary>
        protected LanguageContainer(ISettingsStorageProvider<string, string> settingsStorageProvider,
            string languageKey)
        {
            _SettingsStorageProvider = settingsStorageProvider
                                       ?? throw new ArgumentNullException(nameof(settingsStorageProvider));
            _LanguageKey = languageKey ?? throw new ArgumentNullException(nameof(languageKey));
        }

        public Task<Language> GetValue(CancellationToken? token)
        {
            var result = Language.Undefined;
            if (_SettingsStorageProvider.TryGetData(_LanguageKey, out string data))
            {
                // The loop never breaks, so if several languages share an ISO name the last one
                // wins; the comparison is case-sensitive, unlike the culture fallback, which
                // lowercases its side.
                foreach (var language in Language.Languages)
                {
                    if (language.ISOName == data)
                    {
                        result = language;
                    }
                }
            }
            else
            {
                foreach (var language in Language.Languages)
                {
                    if (language.ISOName == CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLower())
                    {
                        result = language;
                    }
                }
            }

            return Task.FromResult(result);
        }

        public Task SetLanguage(Language language)
        {
            _SettingsStorageProvider.TryStoreData(_LanguageKey, language.ISOName);

            return Task.FromResult<object>(null);
        }

        Task<Language> Bellelin.Core.Providers.IValueProvider<Task<Language>>.GetValue()
        {
            return GetValue(null);
        }
    }
}
