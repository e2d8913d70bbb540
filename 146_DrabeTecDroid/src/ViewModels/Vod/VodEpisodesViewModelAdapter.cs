/*
 * Connects the platform episode-list screen model to a shared episode-list view model. Load and
 * PIN-unlock requests go to the shared model, and results come back through the interactor methods
 * that the constructor registers. A loaded list is converted item by item, without waiting for one
 * before starting the next, and is then posted to a LiveData as a Java ArrayList. A clicked
 * episode opens the player through the navigation service. Internet reachability is kept in one
 * flag, which is read at construction and on each resume and updated by change events while the
 * view is active. Changes to that flag show or hide the full-screen network error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.Lifecycle;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.ViewModels.Base;
using DrabeTec.Host.Common.ViewModels.Vod;
using VodEpisodesViewModel = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel;

namespace DrabeTec.Droid.ViewModels.Vod
{
    public class VodEpisodesViewModelAdapter :
        VodEpisodesViewModel, IVodEpisodesViewInteractor

    {
        private const string _ScreenName = "VodEpisodes";
        private readonly IVodEpisodesViewModel _VodEpisodesViewModel;
        /// <summary>
        /// Receives the converted episode list; only ConvertEpisodesListAndSendToUI writes to it.
        /// </summary>
        private readonly MutableLiveData _Episodes = new MutableLiveData();
        private readonly MutableLiveData _Category = new MutableLiveData();
        private readonly SingleLiveEvent _ParentalBlockSuccessfullyUnlocked =
            new SingleLiveEvent();

        protected virtual INavigationService NavigationService { get; private set; }

        protected virtual ILazyLoadingAwareConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Task<VodEpisode>>
            VodVariantExtendedToUiVodEpisodeConverter { get; private set; }

        protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }
        /// <summary>
        /// Defaults to false, so LoadEpisodes shows the network error until the first reachability
        /// check reports true.
        /// </summary>
        private bool _InternetIsAvailable;

        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                // Unchanged values return at once, so the error screen is touched only on a real
                // transition.
                if (_InternetIsAvailable == value)
                {
                    return;
                }

                // Hiding happens before true is stored and showing after false is stored, keeping
                // the screen in step with the flag.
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

        public VodEpisodesViewModelAdapter(
            ILazyLoadingAwareConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Task<VodEpisode>> vodVariantExtendedToUiVodEpisodeConverter,
            IVodEpisodesViewModel vodEpisodesViewModel, 
            INavigationService navigationService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider
        )
        {
            VodVariantExtendedToUiVodEpisodeConverter = vodVariantExtendedToUiVodEpisodeConverter ??
                                                        throw new ArgumentNullException(nameof(vodVariantExtendedToUiVodEpisodeConverter));
            _VodEpisodesViewModel = vodEpisodesViewModel ?? throw new ArgumentNullException(nameof(vodEpisodesViewModel));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ??
                                                 throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            // The check's task is not awaited, so the flag is set later. An initial result of
            // false leaves the flag as it was and shows nothing.
            UpdateInternetIsAvailableProperty();
            // Registration comes last, after every field has been assigned.
            _VodEpisodesViewModel.SetViewInteractor(this);
        }


        
        public override void OnViewPaused()
        {
            base.OnViewPaused();
            // Pairs with the subscription in OnViewResumed, so the handler is attached at most
            // once per resume.
            NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
        }
        
        public override void OnViewResumed()
        {
            base.OnViewResumed();
            NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            // Events raised while paused were not observed, so the state is read again here.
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
            // With ConfigureAwait(false), the setter can run on a pool thread, and the error calls
            // it makes run there too.
            var isConnectedToInternet = await NetworkInformationReadOnlyProvider.IsConnectedToInternet()
                .ConfigureAwait(continueOnCapturedContext: false);
            InternetIsAvailable = isConnectedToInternet;
        }
        
        public override MutableLiveData Category()
        {
            return _Category;
        }

        public override LiveData Episodes()
        {
            return _Episodes;
        }

        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlocked;

        public override void LoadEpisodes(
            string categoryId
        )
        {
            // When offline, the request is not forwarded; the network error is shown instead.
            if (InternetIsAvailable)
            {
                _VodEpisodesViewModel.LoadEpisodes(categoryId);
                return;
            }
            ShowFullScreenError(ErrorType.NetworkError);
        }

        public override void UnlockParentalBlock(
            string pin
        )
        {
            _VodEpisodesViewModel.UnlockParentalBlock(pin);
        }

        protected override void VodEpisodeClicked(
            string episodeId
        )
        {
            // Opens the player for the clicked id, tagged with the episode data type.
            NavigationService.StartActivityPlayer(episodeId, PlayerDataType.Vodepisode, null);
        }

        #region IVodEpisodesViewInteractor
        string IBaseViewInteractor.ScreenName => _ScreenName;

        void IVodEpisodesViewInteractor.OnEpisodesLoaded(
            List<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended> episodesList
        )
        {
            // The conversion task is not awaited, so this callback returns before the list is
            // posted.
            ConvertEpisodesListAndSendToUI(episodesList);
        }

        void IVodEpisodesViewInteractor.ShowErrorScreen(Error error)
        {
            ShowErrorScreen(error);
        }

        void IVodEpisodesViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
        {
            _ParentalBlockSuccessfullyUnlocked.PostValue(wasSuccessful);
        }

        #endregion

        #region private methods
        private async Task ConvertEpisodesListAndSendToUI(
            List<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended> episodesList
        )
        {
            // All conversions start together. WhenAll keeps the results in input order, and null
            // results are then dropped; for example, three episodes where the second converts to
            // null post a list of the first and third. An empty input posts an empty list.
            var episodes = (await Task.WhenAll(episodesList
                .Select(episode => VodVariantExtendedToUiVodEpisodeConverter.Convert(episode)))
                .ConfigureAwait(continueOnCapturedContext: false))
                .Where(episode => episode != null)
                .ToList();

            // Wraps the result in a Java ArrayList for the LiveData, using PostValue so the call
            // works from the pool thread that ConfigureAwait(false) may leave.
            _Episodes.PostValue(new ArrayList(episodes));
        }

        private void ShowErrorScreen(
            Error error
        )
        {
            // Maps the shared Error to a screen ErrorType before showing it.
            ShowFullScreenError(ErrorMapper.Map(error));
        }

        #endregion
    }
}
