/*
 * Connects the platform movie-list screen model to a shared movie-list view model. Load and
 * PIN-unlock requests are forwarded to the shared model through its Start methods, and results
 * return through the interactor methods that the constructor registers. A loaded movie list is
 * converted item by item, without waiting for one before starting the next; null results are
 * dropped, and the rest is posted as a Java ArrayList to a LiveData that the screen observes. A
 * clicked movie opens the player. One reachability flag, read at construction and on each resume
 * and updated by change events while active, gates loading and shows or hides the full-screen
 * network error.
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
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.ViewModels.Base;
using DrabeTec.Host.Common.ViewModels.Vod;
using VodMoviesViewModel = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel;

namespace DrabeTec.Droid.ViewModels.Vod
{
    public class VodMoviesViewModelAdapter :
        VodMoviesViewModel, IVodMoviesViewInteractor
    {
        private const string _ScreenName = "VodMovies";
        private readonly IVodMoviesViewModel _VodMoviesViewModel;
        /// <summary>
        /// Receives the converted movie list; only ConvertMoviesListAndSendToUI writes to it.
        /// </summary>
        private readonly MutableLiveData _Movies = new MutableLiveData();
        private readonly MutableLiveData _Category = new MutableLiveData();
        private readonly SingleLiveEvent _ParentalBlockSuccessfullyUnlocked =
            new SingleLiveEvent();

        protected virtual INavigationService NavigationService { get; private set; }

        protected virtual ILazyLoadingAwareConverter<IVODVariantExtended, Task<VodMovie>>
            VodVariantExtendedToUiVodMovieConverter { get; private set; }

        protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }
        /// <summary>
        /// False by default, so LoadMovies shows the network error until a check reports true.
        /// </summary>
        private bool _InternetIsAvailable;

        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                // Equal values return early, so the error screen changes only on a real
                // transition.
                if (_InternetIsAvailable == value)
                {
                    return;
                }

                // Hide-before-store for true and show-after-store for false keep the error screen
                // matching the flag.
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

        public VodMoviesViewModelAdapter(
            ILazyLoadingAwareConverter<IVODVariantExtended, Task<VodMovie>> vodVariantExtendedToUiVodMovieConverter,
            IVodMoviesViewModel vodMoviesViewModel,
            INavigationService navigationService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider
        )
        {
            VodVariantExtendedToUiVodMovieConverter = vodVariantExtendedToUiVodMovieConverter
                                                      ?? throw new ArgumentNullException(
                                                          nameof(vodVariantExtendedToUiVodMovieConverter));
            _VodMoviesViewModel = vodMoviesViewModel ?? throw new ArgumentNullException(nameof(vodMoviesViewModel));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ??
                                                 throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            // The check's task is not awaited, so the flag is updated later. An initial false
            // changes nothing and shows no error.
            UpdateInternetIsAvailableProperty();
            // Registering last means every field is set before the shared model can call back.
            _VodMoviesViewModel.SetViewInteractor(this);
        }

        public override void OnViewPaused()
        {
            base.OnViewPaused();
            // Removes the handler added in OnViewResumed, so repeated resumes do not stack
            // subscriptions.
            NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
        }

        public override void OnViewResumed()
        {
            base.OnViewResumed();
            NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            // The state is read again here, because no handler observed changes made while paused.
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
            // ConfigureAwait(false) lets the setter, and the error calls it makes, run off the
            // original context.
            var isConnectedToInternet = await NetworkInformationReadOnlyProvider.IsConnectedToInternet()
                .ConfigureAwait(continueOnCapturedContext: false);
            InternetIsAvailable = isConnectedToInternet;
        }
        public override MutableLiveData Category()
        {
            return _Category;
        }

        public override LiveData Movies()
        {
            return _Movies;
        }

        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlocked;

        public override void LoadMovies(
            string categoryId
        )
        {
            // When offline, the request is not forwarded; the network error is shown instead.
            if (InternetIsAvailable)
            {
                _VodMoviesViewModel.StartLoadMovies(categoryId);
                return;
            }
            ShowFullScreenError(ErrorType.NetworkError);
        }

        public override void UnlockParentalBlock(
            string pin
        )
        {
            // Forwards the PIN; the outcome arrives later through OnParentalUnlockCompleted.
            _VodMoviesViewModel.StartUnlockParentalBlock(pin);
        }

        protected override void VodMovieClicked(
            string movieId
        )
        {
            // Opens the player for the clicked id, tagged with the movie data type.
            NavigationService.StartActivityPlayer(movieId, PlayerDataType.Vodmovie, null);
        }

        #region IVodMoviesViewInteractor

        string IBaseViewInteractor.ScreenName => _ScreenName;

        void IVodMoviesViewInteractor.OnMoviesLoaded(
            List<IVODVariantExtended> moviesList
        )
        {
            // The conversion task is not awaited, so the list is posted after this callback
            // returns.
            ConvertMoviesListAndSendToUI(moviesList);
        }

        void IVodMoviesViewInteractor.ShowErrorScreen(Error error)
        {
            ShowErrorScreen(error);
        }

        void IVodMoviesViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
        {
            _ParentalBlockSuccessfullyUnlocked.PostValue(wasSuccessful);
        }

        #endregion

        #region private methods

        private async Task ConvertMoviesListAndSendToUI(
            List<IVODVariantExtended> moviesList
        )
        {
            // All conversions run at once, and WhenAll returns the results in input order before
            // nulls are filtered out; for example, movies A, B and C with B converting to null
            // post [A, C]. An empty list posts an empty ArrayList.
            var movies = (await Task.WhenAll(moviesList
                .Select(movie => VodVariantExtendedToUiVodMovieConverter.Convert(movie)))
                .ConfigureAwait(continueOnCapturedContext: false))
                .Where(movie => movie != null).ToList();

            // PostValue delivers the value to the main thread, so it can be called from the pool
            // thread the await may resume on.
            _Movies.PostValue(new ArrayList(movies));
        }

        private void ShowErrorScreen(
            Error error
        )
        {
            // Translates the shared Error into the screen's ErrorType before showing the
            // full-screen error.
            ShowFullScreenError(ErrorMapper.Map(error));
        }

        #endregion
    }
}
