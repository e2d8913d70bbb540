/*
 * Adapts the application language provider to IReadOnlyUILanguageProvider by passing the request
 * straight through.
 */
using Selberio.Core;
using Bellelin.TV.AVRIntegration.Providers;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AVRUiLanguageProvider : IReadOnlyUILanguageProvider
    {
        #region Fields 

        private readonly ILanguageProvider _ApplicationUiLanguageProvider;

        #endregion

        #region Constructors

        /// <summary>
		/// Cosntructor
		/// </summary>
        public AVRUiLanguageProvider(ILanguageProvider applicationUiLanguageProvider )
        {
            _ApplicationUiLanguageProvider = applicationUiLanguageProvider ?? throw new ArgumentNullException(nameof(applicationUiLanguageProvider));
        }

        #endregion

        #region Implementation IReadOnlyUILanguageProvider

        Task<Language> IReadOnlyUILanguageProvider.GetUiLanguage()
        {
            // Returns the wrapped provider's task unchanged. No caching, conversion or error
            // handling is added.
            return _ApplicationUiLanguageProvider.GetLanguage();
        }
        #endregion
    }
}
