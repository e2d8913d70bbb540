/*
 * Drives the splash screen: it initialises Firebase and reports the third-party consent flag to a
 * callback, forwards consent choices to tracking and the application, and starts application
 * initialisation when the base class calls StartUi. The constructor subscribes to the splash
 * service's error event and OnCleared removes that subscription. In between, each requested error
 * is shown as a full-screen error.
 */
using System;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Splash;

namespace DrabeTec.Droid.ViewModels
{
    public class SplashViewModelImpl : SplashViewModel
    {
        /// <summary>
        /// Builds a new parameter object on every read rather than caching one.
        /// </summary>
        public override ThirdPartyConsentsInitParam ThirdPartyConsentsInitParam
            => new ThirdPartyConsentsInitParam(
                "cdn.cookielaw.org",
                "00000000-0000-0000-0000-000000000000");

        private BaseViewModelNavigationHandler? _BaseViewModelNavigationHandler;

        private readonly IUINavigationService _NavigationService;
        private readonly ISplashService _SplashService;
        private readonly Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider _NetworkInformationProvider;

        public SplashViewModelImpl(
            IUINavigationService navigationService,
            ISplashService splashService,
            Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider networkInformationProvider)
        {
            // The handler returned by InitNavigationHandler is kept and replaced by
            // ResetNavigationHandler.
            _BaseViewModelNavigationHandler = this.InitNavigationHandler(navigationService);

            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));

            _SplashService = splashService ?? throw new ArgumentNullException(nameof(splashService));
            // This subscription keeps the view model reachable from the splash service until
            // OnCleared removes it.
            _SplashService.ErrorRequested += ErrorRequested;

            _NetworkInformationProvider = networkInformationProvider ?? throw new ArgumentNullException(nameof(networkInformationProvider));
        }

        public override void ResetNavigationHandler()
        {
            _BaseViewModelNavigationHandler = this.InitNavigationHandler(_NavigationService);
        }

        public override async void InitializeRemoteConfiguration(IRemoteConfigInitCallback callback)
        {
            // The consent flag is read only after InitFirebase has completed; if initialisation
            // throws, the callback is never invoked.
            await DrabeTecAndroidApplication.Instance.InitFirebase().ConfigureAwait(false);

            callback.InitCompleted(FirebaseRemoteConfigExtensions.IsThirdPartyConsentEnabled(FirebaseRemoteConfig.Instance));
        }

        public override void TrackThirdPartyConsentValues(ThirdPartyConsentsState thirdPartyConsentsState)
        {
            AdobeTrackingHelper.SetConsentLevel(thirdPartyConsentsState);
        }

        public override void UpdateThirdPartyLibs(ThirdPartyConsentsState thirdPartyConsentsState)
        {
            DrabeTecAndroidApplication.Instance.UpdateThirdPartyLibsBasedOnUserConsentChoice(thirdPartyConsentsState);
        }

        protected override void StartUi()
        {
            DrabeTecAndroidApplication.Instance.InitializeApplication();
        }

        private void ErrorRequested(ErrorType errorType)
        {
            // The error type is passed unchanged to the base class's full-screen error display.
            ShowFullScreenError(errorType);
        }

        protected override void OnCleared()
        {
            base.OnCleared();

            // Unsubscribing after base cleanup stops splash errors from reaching a cleared view
            // model.
            _SplashService.ErrorRequested -= ErrorRequested;
        }
    }
}
