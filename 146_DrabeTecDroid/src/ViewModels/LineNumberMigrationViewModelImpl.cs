/*
 * Handles logout on the line number migration screen and shows or hides a full-screen network
 * error as connectivity changes. At construction it reads the new app's store URL from Firebase
 * Remote Config and takes its "id" query parameter as the package name; both are exposed as
 * settable properties. Logout checks connectivity, runs the log-off command and, on success,
 * clears stored preferences, cancels any pending line number selection on the navigation service,
 * posts Success and tells navigation the migrated line number is resolved. The network event
 * subscribed in the constructor is removed in Dispose.
 */
using Android.App;
using Android.Net;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using static Bellelin.TV.Application.UseCases.LogOffUser;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Threading.Tasks;
using IExecutionCapable = Bellelin.Core.CommandPattern.IExecutionCapable;

namespace DrabeTec.Droid.ViewModels
{
    public class LineNumberMigrationViewModelImpl : LineNumberMigrationViewModel
    {
        private const string _ScreenName = "LineNumberMigration";

        /// <summary>
        /// Null when the remote config gives no URL; the package name is then null too.
        /// </summary>
        private Android.Net.Uri _NewAppUri;
        private string _NewAppPackageName;

        private readonly IUINavigationService _NavigationService;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel> _LogOffUserCommand;
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;

        public LineNumberMigrationViewModelImpl(IUINavigationService navigationService,
            Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel> logOffUserCommand,
            IExceptionReportingService exceptionReportingService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _LogOffUserCommand = logOffUserCommand ?? throw new ArgumentNullException(nameof(logOffUserCommand));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));

            // Read once here; later values appear only if the property setters are used.
            _NewAppUri = FirebaseRemoteConfig.Instance.GetNewAppStoreUrlForMigration();
            // For a URL ending in "?id=com.example.app" this yields "com.example.app"; without an
            // id parameter it yields null.
            _NewAppPackageName = _NewAppUri?.GetQueryParameter("id");

            // Paired with the removal in Dispose, so the provider stops holding this instance once
            // it is disposed.
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged += NetworkInformationReadOnlyProvider_NetworkInformationChanged;
        }

        public override string NewAppPackageName
        {
            get => _NewAppPackageName;
            set => _NewAppPackageName = value;
        }

        public override Android.Net.Uri NewAppUri
        {
            get => _NewAppUri;
            set => _NewAppUri = value;
        }

        protected override void Logout()
        {
            // The returned Task is not awaited; the outcome reaches the view only through
            // LogoutFlowState, the full-screen error and the reporting calls.
            LogOffUserAsync();
        }

        private async Task LogOffUserAsync()
        {
            // Offline, the command is not run and only the network error is shown.
            if (!await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false))
            {
                ShowFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);
                return;
            }

            // CanExecute is reached only through IExecutionCapable, so a command that doesn't
            // implement it is treated as unable to run and logged below.
            if (_LogOffUserCommand is IExecutionCapable ce && ce.CanExecute())
            {
                var result = (await _LogOffUserCommand.Execute()
                    .ConfigureAwait(false))?.Result;
                // A null response or Result counts as failure, and the error logged is then null.
                if (result is { IsSuccessful: true })
                {
                    // Stored terms acceptance and account data are cleared only after a successful
                    // log-off, so a failed attempt keeps them.
                    PreferencesHelper.ResetTermsAndConditionsAccepted(Application.Context);
                    PreferencesHelper.ResetAccountAndSubscriptionInfo(Application.Context);

                    // Only the concrete UINavigationService exposes the pending selection;
                    // TrySetCanceled cancels whatever awaits it and does nothing if it has already
                    // completed.
                    if (_NavigationService is UINavigationService uiNavigationService && uiNavigationService.LineNumberSelectionTaskCompletionSource != null)
                        uiNavigationService.LineNumberSelectionTaskCompletionSource.TrySetCanceled();

                    // Success is posted before navigation is told the migrated line number is
                    // resolved.
                    LogoutFlowState.PostValue(LogoutState.Success);
                    _NavigationService.MigratedLineNumberResolved();
                }
                else
                {
                    // nameof gives "_LogOffUserCommand" as the operation tag.
                    _ExceptionReportingService.LogCcError(result?.Error, _ScreenName, nameof(_LogOffUserCommand));
                    LogoutFlowState.PostValue(LogoutState.Failure);
                }
            }
            else
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(_LogOffUserCommand));
        }

        private void NetworkInformationReadOnlyProvider_NetworkInformationChanged(object sender, NetworkInformationChangedEventArgs networkInformationChangedEventArgs)
        {
            // Online hides the network error and offline shows it, whether or not a logout is in
            // progress.
            if (networkInformationChangedEventArgs.NewValue.IsConnectedToInternet)
            {
                HideFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);
                return;
            }

            ShowFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribed before base disposal so no further network events reach this instance.
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= NetworkInformationReadOnlyProvider_NetworkInformationChanged;

            base.Dispose(disposing);
        }
    }
}
