/*
 * Maps the user interface language to the Google Cast language type. The language is fetched
 * asynchronously from an injected provider. The mapping is exposed through both a cancellable and
 * a parameterless provider interface, and both reach the same protected method.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.GoogleCast.Discovery;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.Players
{
    public class GoogleCastLanguageProvider : IValueProvider<GoogleCastLanguageType>, Bellelin.Core.Providers.IValueProvider<Task<GoogleCastLanguageType>>
    {
        #region - Fields -
        private IValueProvider<Language> _UiLanguageProvider;
        #endregion

        #region - Constructor -
        public GoogleCastLanguageProvider(IValueProvider<Language> uiLanguageProvider)
        {
            // A missing language provider fails here at construction, not at the first lookup.
            _UiLanguageProvider = uiLanguageProvider ?? throw new ArgumentNullException(nameof(uiLanguageProvider));
        }
        #endregion

        #region - IValueProvider -
        protected virtual async Task<GoogleCastLanguageType> GetValue(CancellationToken? token)
        {
            var language = await _UiLanguageProvider.GetValue(token).ConfigureAwait(false);

            // Only French and Dutch get their own codes. Any other language value falls back to
            // EN, for example a language that is neither of those two.
            if (language == Language.French)
            {
                return GoogleCastLanguageType.FR;
            }
            else if (language == Language.Dutch)
            {
                return GoogleCastLanguageType.NL;
            }
            else
            {
                return GoogleCastLanguageType.EN;
            }
        }

        Task<GoogleCastLanguageType> IValueProvider<GoogleCastLanguageType>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<GoogleCastLanguageType> Bellelin.Core.Providers.IValueProvider<Task<GoogleCastLanguageType>>.GetValue()
        {
            // The parameterless interface has no token to forward, so it passes null to the shared
            // method.
            return GetValue(null);
        }
        #endregion
    }
}
