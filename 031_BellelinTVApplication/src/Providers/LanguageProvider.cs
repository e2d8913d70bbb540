using System;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Converts a <see cref="Selberio.Core.Language"/> to a <see cref="VODCatalog.API.Language"/>.
    /// </summary>
    public class LanguageProvider : IValueProvider<Language>
    {
        private readonly IValueProvider<Selberio.Core.Language> _UISelberioLanguageProvider;

        /// <summary>
        /// Constructs a new instance of the <see cref="LanguageProvider"/> class.
        /// </summary>
        /// <param name="uiLanguageProvider">The <see cref="Selberio.Core.Language"/> provider.</param>
        public LanguageProvider(IValueProvider<Selberio.Core.Language> uiLanguageProvider)
        {
            _UISelberioLanguageProvider = uiLanguageProvider ?? throw new ArgumentNullException(nameof(uiLanguageProvider));
        }

        /// <summary>
        /// Gets the <see cref="VODCatalog.API.Language"/>.
        /// </summary>
        /// <returns>The <see cref="VODCatalog.API.Language"/>.</returns>
        public virtual async Task<Language> GetValue(System.Threading.CancellationToken? token = null)
        {
            // The caller's token is not passed on; null is always sent, so cancelling this call
            // never cancels the language lookup.
            Selberio.Core.Language selberioLanguage = await _UISelberioLanguageProvider.GetValue(null).ConfigureAwait(false);
            // Only the ISO name is carried over. A null language from the provider would throw a
            // NullReferenceException here rather than yield an empty catalog language.
            return new Language {
                ISOLanguage = selberioLanguage.ISOName
            };
        }

        /// <summary>
        /// Gets the <see cref="VODCatalog.API.Language"/>.
        /// </summary>
        /// <returns>The <see cref="VODCatalog.API.Language"/>.</returns>
        public virtual Task<Language> GetValue()
        {
            // Forwards with no token; both overloads end in the same lookup.
            return GetValue(null);
        }
    }
}
