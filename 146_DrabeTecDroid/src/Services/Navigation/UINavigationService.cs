/*
 * Passes UI requests to whatever listener is attached through ten events, without losing requests
 * made while no one listens. Each request method records a pending flag and any arguments, then
 * raises its event; the matching Resolved method clears the flag. RetryPendingRequests raises
 * every request whose flag is still set again, using the stored arguments, so a listener attached
 * later can catch up. ClearListeners detaches the handlers but keeps the pending state, which a
 * later retry works from.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selberio.Core;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;


namespace DrabeTec.Droid.Services.Navigation
{
    public class UINavigationService : IUINavigationService
    {
        /// <summary>
        /// Each event is raised by its request method and again by RetryPendingRequests while the
        /// request stays pending. Raising an event with no handler does nothing.
        /// </summary>
        public event Action<String> LoginRequested;

        public event Action LineNumberSelectionRequested;

        public event Action EnvironmentSelectionRequested;

        public event Action ForceUpdateRequested;

        public event Action RecommendedUpdateRequested;

        public event Action DeviceRemovalRequested;

        public event Action<ErrorType> DeviceRegistrationErrorRequested;

        public event Action TimeDeviationErrorRequested;

        public event Action MigratedLineNumberRequested;

        public event Action TailorMadeConsentRequested;

        #region private attributes
        /// <summary>
        /// Starts with a fresh source, so MigratedLineNumberResolved still has a source to complete
        /// if it runs before any request. Each call to NeedToShowMigratedLineNumber replaces the
        /// source.
        /// </summary>
        private TaskCompletionSource<bool> _MigratedTaskResult = new TaskCompletionSource<bool>();

        /// <summary>
        /// Pending flags are set by the request methods, cleared only by the matching Resolved
        /// methods and read by RetryPendingRequests.
        /// </summary>
        private bool _needToLoginPending;

        private bool _needToSelectLineNumberPending;

        private bool _needToSelectEnvironmentPending;

        private bool _showDeviceRemovalPending;

        private bool _showDeviceRegistrationErrorPending;

        private bool _needToShowForcedUpdatePending;

        private bool _needToShowRecommendedUpdatePending;

        private bool _needToShowTimeDeviationErrorPending;

        private bool _needToShowMigratedLineNumberPending;

        private bool _needToShowTailorMadeConsentPending;

        /// <summary>
        /// These stored arguments let the parameterless overloads replay a request with the same
        /// values.
        /// </summary>
        private String _authenticationUrl;

        private ErrorType _deviceRegistrationErrorType;
        #endregion

        #region public attributes
        /// <summary>
        /// Public so the listener can read the choices and complete the sources after handling the
        /// event.
        /// </summary>
        public IEnumerable<Bellelin.TV.Application.LineNumber> AvailableLineNumbers;

        public TaskCompletionSource<EnvironmentType> EnvironmentTaskCompletionSource;

        public TaskCompletionSource<bool> DeviceRemovalTaskCompletionSource;

        public TaskCompletionSource<Bellelin.TV.Application.LineNumber> LineNumberSelectionTaskCompletionSource;
        #endregion

        #region public methods
        public void NeedToLogin(String authenticationUrl)
        {
            _authenticationUrl = authenticationUrl;
            _needToLoginPending = true;
            LoginRequested?.Invoke(authenticationUrl);
        }

        /// <summary>
        /// Replays the last login request with the stored URL; only the retry calls this overload.
        /// </summary>
        private void NeedToLogin()
        {
            NeedToLogin(_authenticationUrl);
        }

        public void NeedToSelectLineNumber(IEnumerable<Bellelin.TV.Application.LineNumber> lineNumbers, TaskCompletionSource<Bellelin.TV.Application.LineNumber> taskCompletionSource)
        {
            LineNumberSelectionTaskCompletionSource = taskCompletionSource;
            AvailableLineNumbers = lineNumbers;
            // The flag is set before the event is raised, so a handler that resolves synchronously
            // leaves it cleared.
            _needToSelectLineNumberPending = true;
            LineNumberSelectionRequested?.Invoke();
        }

        public void NeedToSelectEnvironment(TaskCompletionSource<EnvironmentType> tcs)
        {
            EnvironmentTaskCompletionSource = tcs;
            _needToSelectEnvironmentPending = true;
            EnvironmentSelectionRequested?.Invoke();
        }

        public void ShowDeviceRemoval(TaskCompletionSource<bool> tcs)
        {
            DeviceRemovalTaskCompletionSource = tcs;
            _showDeviceRemovalPending = true;
            DeviceRemovalRequested?.Invoke();
        }

        public void ShowDeviceRegistrationError(ErrorType errorType)
        {
            _deviceRegistrationErrorType = errorType;
            _showDeviceRegistrationErrorPending = true;
            DeviceRegistrationErrorRequested?.Invoke(errorType);
        }

        private void ShowDeviceRegistrationError()
        {
            ShowDeviceRegistrationError(_deviceRegistrationErrorType);
        }

        public void NeedToShowForcedUpdate()
        {
            _needToShowForcedUpdatePending = true;
            ForceUpdateRequested?.Invoke();
        }

        public void NeedToShowRecommendedUpdate()
        {
            _needToShowRecommendedUpdatePending = true;
            RecommendedUpdateRequested?.Invoke();
        }

        public void ShowTimeDeviationError()
        {
            _needToShowTimeDeviationErrorPending = true;
            TimeDeviationErrorRequested?.Invoke();
        }

        /// <summary>
        /// The new completion source is created before the event is raised, so a listener that
        /// resolves synchronously completes the task returned here.
        /// </summary>
        public Task NeedToShowMigratedLineNumber()
        {
            _needToShowMigratedLineNumberPending = true;
            _MigratedTaskResult = new TaskCompletionSource<bool>();
            MigratedLineNumberRequested?.Invoke();
            return _MigratedTaskResult.Task;
        }

        public void NeedToShowTailorMadeConsent()
        {
            _needToShowTailorMadeConsentPending = true;
            TailorMadeConsentRequested?.Invoke();
        }




        public void LoginResolved()
        {
            _needToLoginPending = false;
        }

        public void LineNumberSelectionResolved()
        {
            _needToSelectLineNumberPending = false;
            // TrySetResult does nothing if the listener has already completed the source with a
            // chosen line number; otherwise the waiting caller receives null. A null source is
            // skipped.
            LineNumberSelectionTaskCompletionSource?.TrySetResult(null);
        }

        public void EnvironmentSelectionResolved()
        {
            // Only the flag is cleared; EnvironmentTaskCompletionSource is not completed here,
            // unlike the sources for line number and migration.
            _needToSelectEnvironmentPending = false;
        }

        public void DeviceRemovalResolved()
        {
            _showDeviceRemovalPending = false;
        }

        public void DeviceRegistrationErrorResolved()
        {
            _showDeviceRegistrationErrorPending = false;
        }

        public void ForceUpdateResolved()
        {
            _needToShowForcedUpdatePending = false;
        }

        public void RecommendedUpdateResolved()
        {
            _needToShowRecommendedUpdatePending = false;
        }

        public void TimeDeviationErrorResolved()
        {
            _needToShowTimeDeviationErrorPending = false;
        }

        public void MigratedLineNumberResolved()
        {
            _needToShowMigratedLineNumberPending = false;
            // Completes the task returned by NeedToShowMigratedLineNumber with true; a second call
            // has no further effect.
            _MigratedTaskResult?.TrySetResult(true);
        }

        public void TailorMadeConsentResolved()
        {
            _needToShowTailorMadeConsentPending = false;
        }

        /// <summary>
        /// Requests replay in a fixed order, login first and consent last. Each flag is read just
        /// before its own retry, so a handler that resolves a request during an earlier retry in
        /// the same pass prevents that request from being raised again.
        /// </summary>
        public void RetryPendingRequests()
        {
            RetryPendingRequest(NeedToLogin, _needToLoginPending);
            RetryPendingRequest(() =>
            {
                // Calls the public method again, which stores the same arguments and sets the flag
                // anew.
                NeedToSelectLineNumber(AvailableLineNumbers, LineNumberSelectionTaskCompletionSource);
            }, _needToSelectLineNumberPending);
            RetryPendingRequest(() =>
            {
                NeedToSelectEnvironment(EnvironmentTaskCompletionSource);
            }, _needToSelectEnvironmentPending);
            RetryPendingRequest(() =>
            {
                ShowDeviceRemoval(DeviceRemovalTaskCompletionSource);
            }, _showDeviceRemovalPending);
            RetryPendingRequest(ShowDeviceRegistrationError, _showDeviceRegistrationErrorPending);
            RetryPendingRequest(NeedToShowForcedUpdate, _needToShowForcedUpdatePending);
            RetryPendingRequest(NeedToShowRecommendedUpdate, _needToShowRecommendedUpdatePending);
            RetryPendingRequest(ShowTimeDeviationError, _needToShowTimeDeviationErrorPending);
            // The retry raises the migration prompt again and keeps the existing completion
            // source, so the original caller's task is completed on resolve.
            RetryPendingRequest(() =>
            {
                MigratedLineNumberRequested?.Invoke();
            }, _needToShowMigratedLineNumberPending);
            RetryPendingRequest(NeedToShowTailorMadeConsent, _needToShowTailorMadeConsentPending);
        }

        private void RetryPendingRequest(Action func, bool isPending)
        {
            // The flag is passed by value and reflects its state when the call is made.
            if (isPending)
                func();
        }

        /// <summary>
        /// Removes all ten event handlers.
        /// </summary>
        public void ClearListeners()
        {
            LoginRequested = null;
            LineNumberSelectionRequested = null;
            EnvironmentSelectionRequested = null;
            DeviceRemovalRequested = null;
            DeviceRegistrationErrorRequested = null;
            ForceUpdateRequested = null;
            RecommendedUpdateRequested = null;
            TimeDeviationErrorRequested = null;
            MigratedLineNumberRequested = null;
            TailorMadeConsentRequested = null;
        }
        #endregion
    }
}
