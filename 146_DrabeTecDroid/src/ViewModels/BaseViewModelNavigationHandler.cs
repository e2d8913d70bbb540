/*
 * Bridges navigation requests raised by the shared navigation service to single-fire UI events
 * owned by a view model. Each service event has a private handler that acts only while the handler
 * is active. It fires its event, posting a value where the request carries one, and for most
 * requests then tells the service the request is resolved. ActiveStateChanged(true) runs from the
 * constructor and from OnChanged. It clears the service's listeners, subscribes all ten handlers
 * and asks the service to retry pending requests.
 */
using AndroidX.Lifecycle;

using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;

using DrabeTec.Droid.Services.Navigation;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Base implementation for the <see cref="SingleLiveEvent.IActiveStateChangedListener"/>
    /// Will retrieve the shared state machine from <see cref="IUINavigationService"/> and register to the appropriate Action
    /// that belongs to the shared event.
    /// </summary>
    public class BaseViewModelNavigationHandler : Java.Lang.Object, SingleLiveEvent.IActiveStateChangedListener, IObserver
    {
        /// <summary>
        /// Shared source of navigation requests; handlers are attached to its events in
        /// ActiveStateChanged.
        /// </summary>
        private readonly IUINavigationService _NavigationService;

        /// <summary>
        /// Supplied by the owning view model; each is fired by one handler below, and the
        /// constructor rejects null for every one.
        /// </summary>
        private readonly SingleLiveEvent _RequestLogin;
        private readonly SingleLiveEvent _RequestLineNumberSelection;
        private readonly SingleLiveEvent _RequestEnvironmentSelection;
        private readonly SingleLiveEvent _ShowForcedUpdate;
        private readonly SingleLiveEvent _ShowRecommendedUpdate;
        private readonly SingleLiveEvent _RequestDeviceRemoval;
        private readonly SingleLiveEvent _DeviceRegistrationError;
        private readonly SingleLiveEvent _RequestTimeDeviationErrorScreen;
        private readonly SingleLiveEvent _RequestMigratedLineNumber;
        private readonly SingleLiveEvent _RequestTailorMadeConsent;

        /// <summary>
        /// Gates every handler: while false, requests are ignored and not reported back to the
        /// service as resolved.
        /// </summary>
        private bool _Active;

        public BaseViewModelNavigationHandler(IUINavigationService navigationService, SingleLiveEvent requestLogin, SingleLiveEvent requestLineNumberSelection, SingleLiveEvent requestEnvironmentSelection, SingleLiveEvent requestDeviceRemoval, SingleLiveEvent deviceRegistrationError, SingleLiveEvent showForcedUpdate, SingleLiveEvent showRecommendedUpdate, SingleLiveEvent requestTimeDeviationErrorScreen, SingleLiveEvent requestMigratedLineNumber, SingleLiveEvent requestTailorMadeConsent)
        {
            _NavigationService = navigationService ?? throw new System.ArgumentNullException(nameof(navigationService));

            _RequestLogin = requestLogin ?? throw new System.ArgumentNullException(nameof(requestLogin));
            _RequestLineNumberSelection = requestLineNumberSelection ?? throw new System.ArgumentNullException(nameof(requestLineNumberSelection));
            _RequestEnvironmentSelection = requestEnvironmentSelection ?? throw new System.ArgumentNullException(nameof(requestEnvironmentSelection));
            _ShowForcedUpdate = showForcedUpdate ?? throw new System.ArgumentNullException(nameof(showForcedUpdate));
            _ShowRecommendedUpdate = showRecommendedUpdate ?? throw new System.ArgumentNullException(nameof(showRecommendedUpdate));
            _RequestDeviceRemoval = requestDeviceRemoval ?? throw new System.ArgumentNullException(nameof(requestDeviceRemoval));
            _DeviceRegistrationError = deviceRegistrationError ?? throw new System.ArgumentNullException(nameof(deviceRegistrationError));
            _RequestTimeDeviationErrorScreen = requestTimeDeviationErrorScreen ?? throw new System.ArgumentNullException(nameof(requestTimeDeviationErrorScreen));
            _RequestMigratedLineNumber = requestMigratedLineNumber ?? throw new System.ArgumentNullException(nameof(requestMigratedLineNumber));
            _RequestTailorMadeConsent = requestTailorMadeConsent ?? throw new System.ArgumentNullException(nameof(requestTailorMadeConsent));
            // Subscribes at once, so requests raised right after construction are handled without
            // waiting for a state change.
            ActiveStateChanged(true);
        }

        /// <summary>
        /// Posts the URL rather than calling Call because this event carries a value; the service
        /// hears of the resolution only after the event is posted.
        /// </summary>
        private void LoginRequested(string authenticationUrl)
        {
            if (_Active)
            {
                _RequestLogin.PostValue(authenticationUrl);
                _NavigationService.LoginResolved();
            }
        }

        /// <summary>
        /// Unlike most handlers, no resolved call follows, so the service is not told this request
        /// was handled.
        /// </summary>
        private void LineNumberSelectionRequested()
        {
            if (_Active)
            {
                _RequestLineNumberSelection.Call();
            }
        }

        private void EnvironmentSelectionRequested()
        {
            if (_Active)
            {
                _RequestEnvironmentSelection.Call();
                _NavigationService.EnvironmentSelectionResolved();
            }
        }


        private void DeviceRemovalRequested()
        {
            if (_Active)
            {
                _RequestDeviceRemoval.Call();
                _NavigationService.DeviceRemovalResolved();
            }
        }

        /// <summary>
        /// Posts the error type as the event's value, then reports the request resolved.
        /// </summary>
        private void DeviceRegistrationErrorRequested(ErrorType errorType)
        {
            if (_Active)
            {
                _DeviceRegistrationError.PostValue(errorType);
                _NavigationService.DeviceRegistrationErrorResolved();
            }
        }

        private void RecommendedUpdateRequested()
        {
            if (_Active)
            {
                _ShowRecommendedUpdate.Call();
                _NavigationService.RecommendedUpdateResolved();
            }
        }

        private void ForceUpdateRequested()
        {
            if (_Active)
            {
                _ShowForcedUpdate.Call();
                _NavigationService.ForceUpdateResolved();
            }
        }

        private void TimeDeviationErrorScreenRequested()
        {
            if (_Active)
            {
                _RequestTimeDeviationErrorScreen.Call();
                _NavigationService.TimeDeviationErrorResolved();
            }
        }

        /// <summary>
        /// Like LineNumberSelectionRequested, fires the event without reporting the request
        /// resolved.
        /// </summary>
        private void MigratedLineNumberRequested()
        {
            if (_Active)
            {
                _RequestMigratedLineNumber.Call();
            }
        }

        private void TailorMadeConsentRequested()
        {
            if (_Active)
            {
                _RequestTailorMadeConsent.Call();
                _NavigationService.TailorMadeConsentResolved();
            }
        }

        /// <summary>
        /// When active is false only the flag changes, so handlers stay attached but return early.
        /// When true, listeners are cleared before the ten += calls, since += on a C# event appends
        /// and repeated activations rely on that clear to avoid handling each request more than
        /// once. RetryPendingRequests comes last so any replayed request reaches the newly attached
        /// handlers.
        /// </summary>
        public void ActiveStateChanged(bool active)
        {
            _Active = active;
            if (active)
            {
                _NavigationService.ClearListeners();
                _NavigationService.LoginRequested += LoginRequested;
                _NavigationService.LineNumberSelectionRequested += LineNumberSelectionRequested;
                _NavigationService.EnvironmentSelectionRequested += EnvironmentSelectionRequested;
                _NavigationService.DeviceRemovalRequested += DeviceRemovalRequested;
                _NavigationService.DeviceRegistrationErrorRequested += DeviceRegistrationErrorRequested;
                _NavigationService.ForceUpdateRequested += ForceUpdateRequested;
                _NavigationService.RecommendedUpdateRequested += RecommendedUpdateRequested;
                _NavigationService.TimeDeviationErrorRequested += TimeDeviationErrorScreenRequested;
                _NavigationService.MigratedLineNumberRequested += MigratedLineNumberRequested;
                _NavigationService.TailorMadeConsentRequested += TailorMadeConsentRequested;
                _NavigationService.RetryPendingRequests();
            }
        }

        /// <summary>
        /// As a LiveData observer, any change reactivates the handler; the value p0 is ignored.
        /// </summary>
        public void OnChanged(Java.Lang.Object p0)
        {
            ActiveStateChanged(true);
        }
    }
}
