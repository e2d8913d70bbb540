/*
 * Loads the consent subject answers for the active account and exposes them as a read-only
 * observable collection. LoadData first clears the collection and reads the active user profile.
 * Only for the two listed app profiles does it resolve the active account, convert it to an
 * identifier and ask the consent service for answers for the given use case. Every other path that
 * completes ends with an empty collection. The interface members forward to protected members so
 * derived classes can reach them.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Consent;
using Bellelin.TV.UserProfile.OTT;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Consent
{
    public class ConsentsViewModel : BaseNotifyPropertyChanged, IConsentsViewModel
    {
        public ConsentsViewModel(IConsentManagementService consentManagementService, 
                                IReadOnlyAccountProvider readOnlyAccountProvider,
                                IConverter<IAccount, AccountIdentifier> accountConvert,
				                IValueProvider<UserProfile.OTT.UserProfile> activeUserProfileProvider)
        {
            // All four dependencies are required; a null one throws at construction rather than at
            // the first load.
            ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
            ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            AccountConvert = accountConvert ?? throw new ArgumentNullException(nameof(accountConvert));
            ActiveUserProfileProvider = activeUserProfileProvider ?? throw new ArgumentNullException(nameof(activeUserProfileProvider));
        }

        protected IConsentManagementService ConsentManagementService { get; }
        protected IReadOnlyAccountProvider ReadOnlyAccountProvider { get; }
        protected IConverter<IAccount, AccountIdentifier> AccountConvert { get; }
        protected IValueProvider<UserProfile.OTT.UserProfile> ActiveUserProfileProvider { get; }

        #region ConsentSubjectAnswers

        ReadOnlyObservableCollection<ConsentSubjectAnswer> IConsentsViewModel.ConsentSubjectAnswers => ConsentSubjectAnswers;

        protected ReadOnlyObservableCollection<ConsentSubjectAnswer> ConsentSubjectAnswers {
            get => _ConsentSubjectAnswers;
            set => SetValue(ref _ConsentSubjectAnswers, value, () => ConsentSubjectAnswers);
        }

        private ReadOnlyObservableCollection<ConsentSubjectAnswer> _ConsentSubjectAnswers;

        #endregion

        #region LoadData

        Task IConsentsViewModel.LoadData(ConsentManagement.API.UseCase useCase, CancellationToken? cancellationToken) 
            => LoadData(useCase, cancellationToken);

        protected async Task LoadData(ConsentManagement.API.UseCase useCase, CancellationToken? cancellationToken)
        {
            // Cleared first so a reload shows no stale answers; if any awaited call below throws,
            // the property stays null because the fallback at the end is not reached.
            ConsentSubjectAnswers = null;
            // ConfigureAwait(false) means the setters after this point may run off the caller's
            // synchronization context.
            var userProfile = await ActiveUserProfileProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // A null profile or role makes both comparisons false, so the account lookup is
            // skipped and the empty fallback applies.
            if (userProfile?.Role?.AppProfile == AppProfile.TvApp00001 || userProfile?.Role?.AppProfile == AppProfile.TvApp00002)
            {
                var activeAccount = await ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);
                // With no active account nothing is fetched, and the property stays null until the
                // fallback below.
                if (activeAccount != null)
                {
                    var activeAccountIdentifier = AccountConvert.Convert(activeAccount);
                    
                    var answers = await ConsentManagementService.GetConsentSubjectAnswers(activeAccountIdentifier,
                        useCase,cancellationToken).ConfigureAwait(false);
                    
                    ConsentSubjectAnswers = new ReadOnlyObservableCollection<ConsentSubjectAnswer>(new ObservableCollection<ConsentSubjectAnswer>(answers));
                }
            }

            if (ConsentSubjectAnswers == null)
            {
                ConsentSubjectAnswers = new ReadOnlyObservableCollection<ConsentSubjectAnswer>(new ObservableCollection<ConsentSubjectAnswer>());
            }
        }

        #endregion
    }
}
