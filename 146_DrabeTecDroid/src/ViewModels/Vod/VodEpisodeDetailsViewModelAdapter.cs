/*
 * Connects the platform episode-details screen model to a shared episode-details view model. Load
 * and PIN-unlock requests are passed down to the shared model, which reports back through the
 * interactor methods here; the constructor registers this adapter as its callback target. A loaded
 * episode is converted to the UI form and posted to a LiveData that the screen observes. Unlock
 * results go to a separate event. Internet reachability is kept in one flag, which is read at
 * construction and on every resume and is updated from change events between resume and pause.
 * Each change of that flag shows or hides the full-screen network error.
 */
using System;
using System.Threading.Tasks;
using AndroidX.Lifecycle;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Converters.Vod;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.ViewModels.Base;
using DrabeTec.Host.Common.ViewModels.Vod;

namespace DrabeTec.Droid.ViewModels.Vod
{
    public class VodEpisodeDetailsViewModelAdapter :
        VodEpisodeDetailsViewModel, IVodEpisodeDetailViewInteractor
    {
        private const string _ScreenName = "VodEpisodeDetailsViewModelAdapter";
        private readonly IVodEpisodeDetailViewModel _VodEpisodeDetailViewModel;
        private IVODVariantExtendedToUiVodEpisodeDetailsConverter
            _IvodVariantExtendedToUiVodEpisodeDetailsConverter;
        /// <summary>
        /// Holds the converted episode that the screen observes; only ConvertEpisodeAndSendToUI
        /// writes to it.
        /// </summary>
        private readonly MutableLiveData _EpisodeDetails = new MutableLiveData();
        private readonly SingleLiveEvent _ParentalBlockSuccessfullyUnlocked = new SingleLiveEvent();
        /// <summary>
        /// Starts false, so until the first check completes, LoadEpisode treats the device as
        /// offline.
        /// </summary>
        private bool _InternetIsAvailable;


        public VodEpisodeDetailsViewModelAdapter(
            IVodEpisodeDetailViewModel vodEpisodeDetailViewModel,
            IVODVariantExtendedToUiVodEpisodeDetailsConverter ivodVariantExtendedToUiVodEpisodeConverter,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider
        )
        {
            _VodEpisodeDetailViewModel = vodEpisodeDetailViewModel ??
                                  throw new ArgumentNullException(nameof(vodEpisodeDetailViewModel));
            _IvodVariantExtendedToUiVodEpisodeDetailsConverter = ivodVariantExtendedToUiVodEpisodeConverter ??
                                                  throw new ArgumentNullException(nameof(ivodVariantExtendedToUiVodEpisodeConverter));
            NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ??
                                                 throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            // The returned task is not awaited, so the constructor finishes before the flag is
            // set. If the result is false, the flag does not change, and no error screen is shown
            // at that point.
            UpdateInternetIsAvailableProperty();
            // Runs after every field is assigned, so any callback into this object finds its
            // fields set.
            _VodEpisodeDetailViewModel.SetViewInteractor(this);
        }

        protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }

        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                // Only a real change acts, so repeated reports of the same state neither show the
                // error again nor hide it again.
                if (_InternetIsAvailable == value)
                {
                    return;
                }

                // The error is hidden before true is stored and shown after false is stored, so
                // the visible error always follows the stored state.
                if (value)
                {
                    HideFullScreenError(ErrorType.NetworkError);
                }

                _InternetIsAvailable = value;

                if (!value)
                {
                    ShowFullScreenError(ErrorType.NetworkError);
                }
            }
        }

        public override void OnViewPaused()
        {
            base.OnViewPaused();
            // Undoes the subscription made in OnViewResumed, so a later resume does not attach the
            // handler a second time.
            NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
        }

        public override void OnViewResumed()
        {
            base.OnViewResumed();
            NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            // Reads the state again, because changes during the pause raised no handler here.
            UpdateInternetIsAvailableProperty();
        }

        private void OnNetworkInformationChanged(
            object sender,
            NetworkInformationChangedEventArgs e
        )
        {
            InternetIsAvailable = e.NewValue.IsConnectedToInternet;
        }

        private async Task UpdateInternetIsAvailableProperty()
        {
            // With ConfigureAwait(false), the assignment below may run on a thread-pool thread
            // instead of the caller's context.
            var isConnectedToInternet = await NetworkInformationReadOnlyProvider.IsConnectedToInternet()
                .ConfigureAwait(continueOnCapturedContext: false);
            InternetIsAvailable = isConnectedToInternet;
        }
        public override LiveData EpisodeDetails()
        {
            return _EpisodeDetails;
        }

        public override void LoadEpisode(string episodeId)
        {
            // When offline, nothing is forwarded; the network error is shown instead.
            if (InternetIsAvailable)
            {
              _VodEpisodeDetailViewModel.LoadEpisodeDetail(episodeId);
              return;
            }
            ShowFullScreenError(ErrorType.NetworkError);
        }

        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlocked;

        public override void UnlockParentalBlock(
            string pin
        )
        {
            _VodEpisodeDetailViewModel.UnlockParentalBlock(pin);
        }

        #region IVodEpisodeDetailViewInteractor
        string IBaseViewInteractor.ScreenName => _ScreenName;

        void IVodEpisodeDetailViewInteractor.ShowErrorScreen(Error error)
        {
            ShowErrorScreen(error);
        }

        void IVodEpisodeDetailViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
        {
            _ParentalBlockSuccessfullyUnlocked.PostValue(wasSuccessful);
        }
        #endregion
        
        #region private methods
        /// <summary>
        /// Called by the shared model after LoadEpisodeDetail delivers a result.
        /// </summary>
        public void OnEpisodeDetailLoaded(DrabeTec.Host.Common.Models.Vod.IVODVariantExtended episode)
        {
            ConvertEpisodeAndSendToUI(episode);
        }

        private void ConvertEpisodeAndSendToUI(DrabeTec.Host.Common.Models.Vod.IVODVariantExtended episode)
        {
            var _episodeConverted = _IvodVariantExtendedToUiVodEpisodeDetailsConverter.Convert(episode);

            // PostValue hands the value to the main thread, so this works from any thread.
            _EpisodeDetails.PostValue(_episodeConverted);
        }

        private void ShowErrorScreen(
            Error error
        )
        {
            // Turns the shared model's Error into the screen's ErrorType before showing it.
            ShowFullScreenError(ErrorMapper.Map(error));
        }

        #endregion
    }
}
