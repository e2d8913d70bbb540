/*
 * Works out the UI language for the client. Reading prefers a locally provided value and only
 * falls back to asking the language settings service for the active account, converting any
 * data-layer error into a domain error. Writing only stores the language locally and never
 * contacts the settings service. Interface calls are forwarded to protected virtual methods, so a
 * subclass can override either path.
 */
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Storage;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Services;
using Bellelin.TV.Services.LanguageSettingsService;
using System;
using System.Threading;
using System.Threading.Tasks;
using Error = Bellelin.TV.DataModel.Error;
using IReadOnlyAccountProvider = Bellelin.TV.BTAIntegration.Model.IReadOnlyAccountProvider;

namespace Bellelin.TV.Client.Services
{
    public class UiLanguageService : ILanguageService
    {
        #region Fields

        private readonly ILanguageSettingsService _LanguageSettingsService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        /// <summary>
        /// This is where writes go, while reads come from _UILanguageProvider, a separate
        /// dependency.
        /// </summary>
        private readonly ILanguageStorage _UILanguageStorage;

        /// <summary>
        /// Turns the data-layer Error returned by a failed settings-service call into the domain
        /// Error carried by the result.
        /// </summary>
        private readonly IConverter<Error, Bellelin.TV.DomainModel.Error> _ErrorDataToDomainConverter;
        private readonly IValueProvider<Language> _UILanguageProvider;

        #endregion

        #region Constructor

        public UiLanguageService(ILanguageSettingsService languageSettingsService,
                                    IReadOnlyAccountProvider readOnlyAccountProvider,
                                    IConverter<Error, Bellelin.TV.DomainModel.Error> errorDataToDomainConverter,
                                    IValueProvider<Language> uiLanguageProvider,
                                    ILanguageStorage uiLanguageStorage)
        {
            // Every dependency is checked up front, so a missing one fails when the service is
            // built instead of on its first call.
            if (languageSettingsService == null)
                throw new ArgumentNullException(nameof(languageSettingsService));

            if (readOnlyAccountProvider == null)
                throw new ArgumentNullException(nameof(readOnlyAccountProvider));

            if (errorDataToDomainConverter == null)
                throw new ArgumentNullException(nameof(errorDataToDomainConverter));

            if (uiLanguageProvider == null)
                throw new ArgumentNullException(nameof(uiLanguageProvider));

            if (uiLanguageStorage == null)
                throw new ArgumentNullException(nameof(uiLanguageStorage));

            _LanguageSettingsService = languageSettingsService;
            _ReadOnlyAccountProvider = readOnlyAccountProvider;
            _ErrorDataToDomainConverter = errorDataToDomainConverter;
            _UILanguageProvider = uiLanguageProvider;
            _UILanguageStorage = uiLanguageStorage;
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// This explicit interface implementation exists so that callers going through
        /// ILanguageService land on the overridable protected method below.
        /// </summary>
        Task<IDomainModelResult<Language>> ILanguageService.GetPreferredLanguage(CancellationToken? cancellationToken)
        {
            return GetPreferredLanguage(cancellationToken);
        }

        protected virtual async Task<IDomainModelResult<Language>> GetPreferredLanguage(CancellationToken? cancellationToken)
        {
            // A non-null value here short-circuits the method, so no account lookup and no service
            // call happen.
            var storageLanguage = await _UILanguageProvider.GetValue().ConfigureAwait(false);
            if (storageLanguage != null)
            {
                return new DomainModelResult<Language>(storageLanguage);
            }

            // The active account is passed on as returned, with no null check at this point.
            var account = await _ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);
            var result = await _LanguageSettingsService.GetPreferredLanguage(account, cancellationToken).ConfigureAwait(false);

            // On success the service's PreferredLanguage becomes the value. On failure its Error
            // is converted instead. Both branches hand the raw result to the factory.
            return result.IsSuccess
                ? DomainModelResultFactory.Create(result, result.PreferredLanguage)
                : DomainModelResultFactory.Create<Language>(result, _ErrorDataToDomainConverter.Convert(result.Error));
        }

        Task<IDomainModelResult> ILanguageService.SetPreferredLanguage(Language language, CancellationToken? cancellationToken)
        {
            return SetPreferredLanguage(language, cancellationToken);
        }

        protected virtual async Task<IDomainModelResult> SetPreferredLanguage(Language language, CancellationToken? cancellationToken)
        {
            // Only local storage is updated, and the cancellation token is not passed on.
            await _UILanguageStorage.SetLanguage(language).ConfigureAwait(false);
            return new DomainModelResult();
        }

        #endregion
    }
}
