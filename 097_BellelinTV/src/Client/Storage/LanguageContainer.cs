/*
 * Reads and saves the selected Language under one string key. Reads go through ValueProvider and
 * writes through ValueStorage, so both must share one backing store for a saved language to be
 * read back. A stored ISO name is matched against Language.Languages. When nothing is stored, the
 * current UI culture's two-letter name is used instead.
 */
using Selberio.Core;
// using Selberio.Core.DataAccess; using Selberio.Core.DataAccess.Storage;  (no part declares them; nothing here uses them)

using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Storage
{
    public class LanguageContainer : ILanguageStorage, Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.Language>, IValueProvider<Task<Selberio.Core.Language>>
    {
        private const string Language_Key = "LanguageContainer_Key";
        private readonly string _LanguageKey;

        public LanguageContainer(IValueProvider<string, string> valueProvider, IValueStorage<string, string> valueStorage) : this(valueProvider, valueStorage, Language_Key)
        {
        }

        /// <summary>
        /// Subclasses use this overload to store under a different key. A null argument throws
        /// ArgumentNullException before any field is set.
        /// </summary>
        protected LanguageContainer(IValueProvider<string, string> valueProvider, IValueStorage<string, string> valueStorage, string languageKey)
        {
            ValueProvider = valueProvider ?? throw new ArgumentNullException(nameof(valueProvider));
            ValueStorage = valueStorage ?? throw new ArgumentNullException(nameof(valueStorage));
            _LanguageKey = languageKey ?? throw new ArgumentNullException(nameof(languageKey));
        }

        protected virtual IValueProvider<string, string> ValueProvider { get; }
        protected virtual IValueStorage<string, string>ValueStorage { get; }

        protected virtual Task<Language> GetValue(CancellationToken? token)
        {
            // If no entry in Language.Languages matches, the result stays Language.Undefined. This
            // covers a stored name that is unknown.
            Language language = Language.Undefined;

            // A null, empty or whitespace-only value counts as "nothing stored" and leads to the
            // culture fallback below.
            string languageValue = ValueProvider.GetValue(_LanguageKey);

            if (!string.IsNullOrWhiteSpace(languageValue))
            {
                // When we have stored a language
                foreach (Language lang in Language.Languages)
                {
                    // The match is exact and case-sensitive, and the loop does not stop at the
                    // first hit, so the last matching entry wins.
                    if (lang.ISOName == languageValue)
                    {
                        language = lang;
                    }
                }
            }
            else
            {
                // When we don't have stored a language
                foreach (Language lang in Language.Languages)
                {
                    // For a UI culture such as en-US this compares against "en". The lowercased
                    // culture name only matches ISOName values that are themselves lowercase.
                    if (lang.ISOName == System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLower())
                    {
                        language = lang;
                    }
                }
            }

            // The work runs synchronously, and the token is ignored.
            return Task.FromResult(language);
        }

        protected virtual Task SetLanguage(Language language, CancellationToken? cancellationToken)
        {
            // A null language throws here when ISOName is read. Nothing is written in that case.
            ValueStorage.SetValue(_LanguageKey, language.ISOName);
            return Task.FromResult<object>(null);
        }

        Task<Language> IValueProvider<Task<Language>>.GetValue()
        {
            return GetValue(CancellationToken.None);
        }

        Task<Language> Bellelin.Core.Providers.TaskBased.IValueProvider<Language>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task ILanguageStorage.SetLanguage(Language language)
        {
            return this.SetLanguage(language, CancellationToken.None);
        }
    }
}
