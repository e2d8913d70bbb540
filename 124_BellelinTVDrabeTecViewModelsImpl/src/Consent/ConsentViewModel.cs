/*
 * Reads and records the active account's answer to a single consent subject through an injected
 * consent management service. The caller first sets ConsentSubjectIdentifier through the
 * interface, and LoadData then fetches the matching answer into ConsentSubjectAnswer. SaveConsent
 * takes the subject id from that loaded answer, so a load must have completed before a save. Both
 * operations look up the active account again on each call and convert it to an account identifier
 * with the injected converter. When there is no active account, they do nothing.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Consent
{    
    public class ConsentViewModel : BaseNotifyPropertyChanged, TV.DrabeTec.ViewModels.API.Consent.IConsentViewModel
    {
        protected IConsentManagementService ConsentManagementService { get; }
        protected IReadOnlyAccountProvider ReadOnlyAccountProvider { get; }
        protected IConverter<IAccount, Model.AccountIdentifier> AccountConvert { get; }
              
        public ConsentViewModel(IConsentManagementService consentManagementService, IReadOnlyAccountProvider readOnlyAccountProvider, IConverter<IAccount, Model.AccountIdentifier> accountConvert)
        {
            ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
            // All three dependencies are rejected when null, so later calls use them unchecked.
            ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider)); ;
            AccountConvert = accountConvert ?? throw new ArgumentNullException(nameof(accountConvert));
        }

        protected ConsentSubjectAnswer ConsentSubjectAnswer
        {
            get => _ConsentSubjectAnswer;
            set => SetValue(ref _ConsentSubjectAnswer, value, nameof(ConsentSubjectAnswer));
        }
        protected ConsentSubjectIdentifier ConsentSubjectIdentifier
        {
            get => _ConsentSubjectIdentifier;
            set => SetValue(ref _ConsentSubjectIdentifier, value, nameof(ConsentSubjectIdentifier));
        }

        /// <summary>
        /// Write-only through the interface. The identifier is read back only inside the class,
        /// when LoadData passes it on.
        /// </summary>
        ConsentSubjectIdentifier TV.DrabeTec.ViewModels.API.Consent.IConsentViewModel.ConsentSubjectIdentifier
        {
            set => ConsentSubjectIdentifier = value;
        }

        ConsentSubjectAnswer TV.DrabeTec.ViewModels.API.Consent.IConsentViewModel.ConsentSubjectAnswer => ConsentSubjectAnswer;

        protected virtual async Task LoadData(CancellationToken? cancellationToken)
        {
            
            // The account is fetched on each call, so a load and a later save may target different
            // accounts if the active account changes between them.
            var activAccount = await ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);
            if (activAccount != null)
            {
                IConverter<IAccount, AccountIdentifier> accountConvert = AccountConvert;
                IConsentManagementService consentManagementService = ConsentManagementService;
                // Passed on exactly as set, including null if the caller never assigned it.
                ConsentSubjectIdentifier consentSubjectIdentifier = ConsentSubjectIdentifier;
                AccountIdentifier accountIdentifier = accountConvert.Convert(activAccount);
                // Assigning through the property raises change notification for the new answer.
                ConsentSubjectAnswer = await consentManagementService.GetConsentSubjectAnswer(accountIdentifier, consentSubjectIdentifier, cancellationToken).ConfigureAwait(false);
            }       
        }
        Task TV.DrabeTec.ViewModels.API.Consent.IConsentViewModel.LoadData(CancellationToken? cancellationToken)
        {
            return LoadData(cancellationToken);
        }

        protected async Task SaveConsent(ConsentAnswerState consentAnswerState, CancellationToken? cancellationToken)
        {
            var activAccount = await ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);
            if (activAccount != null)
            {
                IConverter<IAccount, AccountIdentifier> accountConvert = AccountConvert;
                IConsentManagementService consentManagementService = ConsentManagementService;
                AccountIdentifier accountIdentifier = accountConvert.Convert(activAccount);
                // Requires ConsentSubjectAnswer to have been set by LoadData. If it is still null,
                // this line throws NullReferenceException.
                ConsentSubject consentSubject = ConsentSubjectAnswer.ConsentSubject;
                ConsentSubjectIdentifier consentSubjectIdentifier = consentSubject.Id;
                // Only Granted and Revoked lead to a service call, and at most one of the two
                // checks can match. Any other state makes the save a no-op.
                if (consentAnswerState == ConsentAnswerState.Granted)
                    await consentManagementService.GrantConsent(accountIdentifier, consentSubjectIdentifier, cancellationToken).ConfigureAwait(false);
                if (consentAnswerState == ConsentAnswerState.Revoked)
                    await consentManagementService.RevokeConsent(accountIdentifier, consentSubjectIdentifier, cancellationToken).ConfigureAwait(false);
            }
        }
        Task TV.DrabeTec.ViewModels.API.Consent.IConsentViewModel.SaveConsent(ConsentAnswerState consentAnswerState, CancellationToken? cancellationToken)
        {
            return SaveConsent(consentAnswerState, cancellationToken);
        }

        private ConsentSubjectAnswer _ConsentSubjectAnswer;
        private ConsentSubjectIdentifier _ConsentSubjectIdentifier;                      
    }
}
