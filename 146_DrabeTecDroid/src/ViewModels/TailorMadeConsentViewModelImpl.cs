/*
 * Adapts a shared consent view model to the Android tailor-made consent screen. On construction it
 * subscribes to the shared model's property changes and starts loading data. When the consent
 * answer changes, the subject's introduction, name and rationale are posted to three live-data
 * fields. Accepting or rejecting saves the answer through the shared model while a loading flag is
 * shown, then fires a one-shot event to finish the activity, or shows a full-screen error if
 * saving throws.
 */
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Tailormadeconsent;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Consent;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace DrabeTec.Droid.ViewModels
{
    public class TailorMadeConsentViewModelImpl : TailorMadeConsentViewModel
    {
        private readonly IConsentViewModel _ConsentViewModel;

        private readonly MutableLiveData _ConsentDescription = new MutableLiveData();
        private readonly MutableLiveData _ConsentHeader = new MutableLiveData();
        private readonly MutableLiveData _MoreInformation = new MutableLiveData();
        private readonly MutableLiveData _LoadingState = new MutableLiveData();
        private readonly SingleLiveEvent _FinishActivity = new SingleLiveEvent();

        public TailorMadeConsentViewModelImpl(IConsentViewModel consentViewModel)
        {
            _ConsentViewModel = consentViewModel ?? throw new ArgumentNullException(nameof(consentViewModel));

            // Subscribing before LoadData means a change raised during loading is not missed.
            _ConsentViewModel.PropertyChanged += OnConsentViewModelPropertyChanged;

            // Called with CancellationToken.None; loaded data reaches this class only through the
            // PropertyChanged handler.
            _ConsentViewModel.LoadData(CancellationToken.None);
        }

        ~TailorMadeConsentViewModelImpl()
        {
            _ConsentViewModel.PropertyChanged -= OnConsentViewModelPropertyChanged;
        }

        private void OnConsentViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only ConsentSubjectAnswer changes matter; all other property notifications are
            // ignored.
            if (e.PropertyName != nameof(_ConsentViewModel.ConsentSubjectAnswer)) return;

            // Null-conditional access posts null to all three fields when the answer or its
            // subject is missing, clearing the screen text rather than throwing.
            _ConsentDescription.PostValue(_ConsentViewModel.ConsentSubjectAnswer?.ConsentSubject?.Introduction);
            _ConsentHeader.PostValue(_ConsentViewModel.ConsentSubjectAnswer?.ConsentSubject?.Name);
            _MoreInformation.PostValue(_ConsentViewModel.ConsentSubjectAnswer?.ConsentSubject?.Rational);
        }

        public override LiveData ConsentDescription => _ConsentDescription;
        public override LiveData ConsentHeader => _ConsentHeader;
        public override LiveData MoreInformation => _MoreInformation;
        public override LiveData FinishActivity => _FinishActivity;
        public override LiveData ShowLoading => _LoadingState;

        /// <summary>
        /// The returned Task is discarded, so failures surface only through the catch inside
        /// GrantConsent.
        /// </summary>
        public override void ConsentAccepted() => GrantConsent(CancellationToken.None);

        public override void ConsentRejected() => RevokeConsent(CancellationToken.None);

        private async Task GrantConsent(CancellationToken cancellationToken)
        {
            try
            {
                _LoadingState.PostValue(true);
                await _ConsentViewModel.SaveConsent(ConsentAnswerState.Granted, cancellationToken).ConfigureAwait(false);
                _LoadingState.PostValue(false);
                // Finish fires only after a successful save; on an exception the catch shows the
                // error instead.
                _FinishActivity.Call();
            }
            catch (Exception)
            {
                ShowFullScreenError(ErrorType.GenericCantSavedConsent);
            }
        }

        private async Task RevokeConsent(CancellationToken cancellationToken)
        {
            try
            {
                _LoadingState.PostValue(true);
                await _ConsentViewModel.SaveConsent(ConsentAnswerState.Revoked, cancellationToken).ConfigureAwait(false);
                _LoadingState.PostValue(false);
                _FinishActivity.Call();
            }
            catch (Exception)
            {
                ShowFullScreenError(ErrorType.GenericCantSavedConsent);
            }
        }
    }
}
