/*
 * Coordinates blocking UI flows between the code that needs them and the screens that show them.
 * Each of the ten flows has a request method, a matching event a screen can subscribe to, and a
 * matching Resolved method to report that the flow is done. Only LoginRequested and
 * DeviceRegistrationErrorRequested carry data, a string and an ErrorType, matching the arguments
 * of NeedToLogin and ShowDeviceRegistrationError.
 */
using Selberio.Core;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.TV.Application;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Services.Navigation
{
    public interface IUINavigationService
    {
        event Action<string> LoginRequested;
        event Action LineNumberSelectionRequested;
        event Action EnvironmentSelectionRequested;
        event Action DeviceRemovalRequested;
        event Action<ErrorType> DeviceRegistrationErrorRequested;
        event Action ForceUpdateRequested;
        event Action RecommendedUpdateRequested;
        event Action TimeDeviationErrorRequested;
        event Action MigratedLineNumberRequested;
        event Action TailorMadeConsentRequested;

        void NeedToLogin(string authenticationUrl);
        /// <summary>
        /// The result comes back through the supplied TaskCompletionSource: the requester awaits
        /// its Task, and whoever handles the selection completes it with the chosen LineNumber.
        /// </summary>
        void NeedToSelectLineNumber(IEnumerable<LineNumber> lineNumbers, TaskCompletionSource<LineNumber> taskCompletionSource);
        /// <summary>
        /// Unlike the other requests, this returns a Task the caller can await.
        /// </summary>
        Task NeedToShowMigratedLineNumber(); 

        void NeedToShowTailorMadeConsent();
        /// <summary>
        /// Follows the same TaskCompletionSource pattern as line-number selection, completed with
        /// an EnvironmentType.
        /// </summary>
        void NeedToSelectEnvironment(TaskCompletionSource<EnvironmentType> tcs);
        /// <summary>
        /// The requester awaits tcs for a bool outcome.
        /// </summary>
        void ShowDeviceRemoval(TaskCompletionSource<bool> tcs);
        void ShowDeviceRegistrationError(ErrorType errorType);
        void NeedToShowForcedUpdate();
        void NeedToShowRecommendedUpdate();
        void ShowTimeDeviationError();

        void ClearListeners();
        void RetryPendingRequests();

        void LoginResolved();
        void LineNumberSelectionResolved();
        void EnvironmentSelectionResolved();
        void DeviceRemovalResolved();
        void DeviceRegistrationErrorResolved();
        void ForceUpdateResolved();
        void RecommendedUpdateResolved();
        void TimeDeviationErrorResolved();      
        void MigratedLineNumberResolved();
        void TailorMadeConsentResolved();

    }
}
