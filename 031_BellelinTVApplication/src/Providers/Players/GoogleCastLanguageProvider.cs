/*
 * Translates the interface language from the injected language provider into a Google Cast
 * language code.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.GoogleCast.Discovery;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.Players
{
    public class GoogleCastLanguageProvider
        : IValueProvider<GoogleCastLanguageType>
    {
        public GoogleCastLanguageProvider(
            IValueProvider<Language> uiLanguageProvider)
        {
            _UiLanguageProvider = uiLanguageProvider
                ?? throw new ArgumentNullException(nameof(uiLanguageProvider));
        }

        protected virtual async Task<GoogleCastLanguageType> GetValue(
            CancellationToken? token)
        {
            // Awaits the UI language with the caller's token. French maps to FR and Dutch to NL;
            // every other value, including English, falls back to EN.
            var language = await this._UiLanguageProvider.GetValue(token).ConfigureAwait(false);

            if (language == Language.French)
            {
                return GoogleCastLanguageType.FR;
            }
            else if (language == Language.Dutch)
            {
                return GoogleCastLanguageType.NL;
            }

            return GoogleCastLanguageType.EN;
        }

        /// <summary>
        /// Both interface entry points delegate to the protected virtual GetValue; the
        /// parameterless one passes a null token.
        /// </summary>
        Task<GoogleCastLanguageType> IValueProvider<GoogleCastLanguageType>.GetValue(CancellationToken? token)
        {
            return this.GetValue(token);
        }

        Task<GoogleCastLanguageType> Bellelin.Core.Providers.IValueProvider<Task<GoogleCastLanguageType>>
            .GetValue()
        {
            return this.GetValue(null);
        }

        /// <summary>
        /// Set once in the constructor, which rejects null.
        /// </summary>
        private IValueProvider<Language> _UiLanguageProvider;
    }
}
