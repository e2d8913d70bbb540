/*
 * Backs the privacy settings screen: it binds navigation on construction, reads a remote-config
 * flag once to decide whether the third-party consents entry is shown, and forwards user actions.
 * Opening the consents screen posts an init parameter through a live-data event for the UI to
 * observe. Consent state coming back from that screen is passed both to tracking and to the
 * application-wide third-party library setup.
 */
using System;
using Android.OS;
using AndroidX.Lifecycle;
using Selberio.Core;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.ViewModels
{
    public class SettingsPrivacyViewModelImpl : SettingsPrivacyViewModel
    {
        // crashlytics

        private const string _ScreenName = "SettingsPrivacy";

        private readonly IUINavigationService _UINavigationService;
        private readonly IExceptionReportingService _ExceptionReportingService;

        // construction

        public SettingsPrivacyViewModelImpl(IUINavigationService uiNavigationService, IExceptionReportingService exceptionReportingService)
        {
            _UINavigationService = uiNavigationService ?? throw new ArgumentNullException(nameof(uiNavigationService));
            // The navigation handler is bound here and rebuilt by ResetNavigationHandler from the
            // stored service, which is why the service is kept in a field.
            this.InitNavigationHandler(uiNavigationService);

            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));

            // Read once at construction from the current FirebaseRemoteConfig instance; nothing
            // else in this class updates it afterwards.
            ShouldShowThirdPartyConsentsItem = FirebaseRemoteConfig.Instance.IsThirdPartyConsentEnabled();
        }

        // IBaseViewModel

        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_UINavigationService);
        }

        // ISettingsPrivacyViewModel

        public override void OpenThirdPartyConsentsScreen()
        {
            ((MutableLiveData)OpenThirdPartyConsentsEvent).PostValue(new ThirdPartyConsentsInitParam("cdn.cookielaw.org", "00000000-0000-0000-0000-000000000000"));
        }

        public override void TrackThirdPartyConsentValues(ThirdPartyConsentsState thirdPartyConsentsState)
        {
            AdobeTrackingHelper.SetConsentLevel(thirdPartyConsentsState);
        }

        public override void UpdateThirdPartyLibs(ThirdPartyConsentsState thirdPartyConsentsState)
        {
            DrabeTecAndroidApplication.Instance.UpdateThirdPartyLibsBasedOnUserConsentChoice(thirdPartyConsentsState);
        }
    }
}
