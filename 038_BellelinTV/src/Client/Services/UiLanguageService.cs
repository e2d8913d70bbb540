/*
 * Reads and writes the preferred UI language behind ILanguageService. Reading first asks the local
 * UI language provider, and only if that returns null does it fetch the active account and query
 * the language settings service, turning its success or error into a domain result. Writing goes
 * only to local language storage and reports success, so the settings service is not updated here.
 * The explicit interface members forward to protected virtual methods so subclasses can replace
 * either step.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Services.LanguageSettingsService;

namespace Bellelin.TV.Client.Services
{
    public class UiLanguageService : ILanguageService
    {
        private readonly ILanguageSettingsService _LanguageSettingsService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IConverter<DataModel.Error, DomainModel.Error> _ErrorDataToDomainConverter;
        private readonly IValueProvider<Language> _UILanguageProvider;
        private readonly Storage.ILanguageStorage _UILanguageStorage;

            
        public UiLanguageService(
            ILanguageSettingsService languageSettingsService,
            IReadOnlyAccountProvider readOnlyAccountProvider,
            IConverter<DataModel.Error, DomainModel.Error> errorDataToDomainConverter,
            IValueProvider<Language> uiLanguageProvider,
            Storage.ILanguageStorage uiLanguageStorage)
        {
            // Every dependency is required; a null argument fails at construction with
            // ArgumentNullException instead of later inside an async call.
            _LanguageSettingsService = languageSettingsService
                                       ?? throw new ArgumentNullException(nameof(languageSettingsService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider
                                       ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _ErrorDataToDomainConverter = errorDataToDomainConverter
                                          ?? throw new ArgumentNullException(nameof(errorDataToDomainConverter));
            _UILanguageProvider =
                uiLanguageProvider ?? throw new ArgumentNullException(nameof(uiLanguageProvider));
            _UILanguageStorage =
                uiLanguageStorage ?? throw new ArgumentNullException(nameof(uiLanguageStorage));
        }

        protected virtual async Task<IDomainModelResult<Language>> GetPreferredLanguage(
            CancellationToken? cancellationToken)
        {
            // The provider gets null rather than cancellationToken, so cancellation only reaches
            // the remote settings call below.
            var UiPreferredLanguage = await _UILanguageProvider.GetValue(null).ConfigureAwait(false);

            // A non-null local value skips both the account lookup and the remote call.
            if (UiPreferredLanguage != null)
            {
                return new DomainModelResult<Language>(UiPreferredLanguage);
            }
            var account = await _ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);

            var getPreferredLanguageResult = await _LanguageSettingsService.GetPreferredLanguage(account, cancellationToken).ConfigureAwait(false);
            
            if (getPreferredLanguageResult.IsSuccess)
            {
                // On success the factory gets the service result plus its PreferredLanguage; on
                // failure it gets the service result plus its data-model error converted to a
                // domain error.
                return DomainModelResultFactory.Create(getPreferredLanguageResult, getPreferredLanguageResult.PreferredLanguage);
            }
            return DomainModelResultFactory.Create<Language>(getPreferredLanguageResult, _ErrorDataToDomainConverter.Convert(getPreferredLanguageResult.Error));
        }

        protected virtual async Task<IDomainModelResult> SetPreferredLanguage(Language language, CancellationToken? cancellationToken)
        {
            // Only local storage is written; once that task completes, a new DomainModelResult is
            // returned without checking anything else.
            await _UILanguageStorage.SetLanguage(language)
                .ConfigureAwait(false);

            return new DomainModelResult();
        }

        Task<IDomainModelResult<Language>> ILanguageService.GetPreferredLanguage(CancellationToken? cancellationToken)
            => GetPreferredLanguage(cancellationToken);

        Task<IDomainModelResult> ILanguageService.SetPreferredLanguage(Language language, CancellationToken? cancellationToken)
            => SetPreferredLanguage(language, cancellationToken);
    }
}
