/*
 * Holds the user-selected interface language in memory and falls back to one derived from the
 * current UI culture until a language has been stored.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class LanguageManager : ILanguageProvider, IValueProvider<Language>, ILanguageStorage
    {
        private Language _Language;

        public Task<Language> GetValue(CancellationToken? token)
        {
            // While nothing is stored, the default is recomputed on each call, so it follows
            // changes to the UI culture.
            return Task.FromResult(this._Language ?? GetDefaultLanguage());
        }
            
        Task<Language> Bellelin.Core.Providers.IValueProvider<Task<Language>>.GetValue() => GetValue(null);

        Task<Language> ILanguageProvider.GetLanguage() => GetValue(null);

        Task ILanguageStorage.SetLanguage(Language language)
        {
            // Null and Undefined are ignored, so once a language is stored it can be replaced but
            // not cleared.
            if (language != null && language != Language.Undefined)
            {
                this._Language = language;
            }
            return Task.FromResult(true);
        }

        protected virtual Language GetDefaultLanguage()
        {
            // Only the two-letter code counts: nl-BE gives "nl" and so Dutch, fr-CA gives French,
            // and any other culture, such as de-DE, gives English.
            switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLower())
            {
                case "nl":
                    return Language.Dutch;
                case "fr":
                    return Language.French;
                default:
                    return Language.English;
            }
        }
    }
}
