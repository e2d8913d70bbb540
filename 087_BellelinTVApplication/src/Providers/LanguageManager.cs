/*
 * Keeps the chosen UI language and serves it through several provider interfaces, falling back to
 * one derived from the current UI culture while none is stored. Each getter routes through
 * GetValue(CancellationToken?), which ignores its token and returns an already completed task.
 */
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
    public class LanguageManager : ILanguageProvider, ILanguageStorage
    {
        #region IValueProvider<Selberio.Core.Language> Members

        /// <summary>
        /// Null until a usable language is stored, which makes the getters use the culture default.
        /// </summary>
        private Language _Language;

        public Task<Language> GetValue(CancellationToken? token)
        {
            return Task.FromResult(_Language ?? GetDefaultLanguage());
        }

        Task<Language> Bellelin.Core.Providers.IValueProvider<Task<Language>>.GetValue()
        {
            return GetValue(null);
        }

        Task<Language> ILanguageProvider.GetLanguage()
        {
            return GetValue(null);
        }

        Task ILanguageStorage.SetLanguage(Language language)
        {
            // Null or Undefined is ignored, keeping the earlier choice instead of clearing it.
            if (language != null && language != Language.Undefined)
                _Language = language;
            return Task.FromResult(true);
        }

        #endregion IValueProvider<Selberio.Core.Language> Members


        /// <summary>
        /// Gets the language to use in the application if none is configured
        /// </summary>
        protected virtual Language GetDefaultLanguage()
        {
            // A UI culture of fr-BE gives "fr" and so French; any culture other than Dutch or
            // French gives English.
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
