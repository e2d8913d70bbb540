/*
 * Backs the settings screen by exposing three live-data streams (current line number, whether line
 * numbers can be switched, and a version string) and by running log-off. Base-class hooks start
 * loads through async void wrappers that await private Task methods. Results are posted with
 * PostValue, so they can be produced off the main thread. Log-off runs the injected command and,
 * on success, resolves pending navigation states and clears stored account data before reporting
 * the outcome through the logout state.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using AndroidX.Lifecycle;
using Selberio.Core;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    ///     ViewModel for the SettingsFragment.
    /// </summary>
    public class SettingsViewModelImpl : SettingsViewModel
    {
        // crashlytics

        private const string _ScreenName = "Settings";

        private readonly IUINavigationService _NavigationService;

        /// <summary>
        /// The command's response carries a domain result, and only a non-null successful result
        /// counts as a completed log-off.
        /// </summary>
        private readonly ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel> _LogOffUserCommand;
        private readonly IValueProvider<LineNumber> _LineNumberValueProvider;
        private readonly IValueProvider<EnvironmentType> _ReadOnlyEnvironmentProvider;
        private readonly IConverter<LineNumber, UiLineNumber> _LineNumberConverter;

        // live data

        private readonly MutableLiveData _LineNumber = new MutableLiveData();
        /// <summary>
        /// Exposed through CanSwitchLineNumbers and written through the overridable
        /// PostCanSwitchAccounts.
        /// </summary>
        private readonly MutableLiveData _CanSwitchLineNumbers = new MutableLiveData();
        private readonly MutableLiveData _Version = new MutableLiveData();

        private readonly IExceptionReportingService _ExceptionReportingService;

        // construction

        public SettingsViewModelImpl(
            IUINavigationService navigationService,
            ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel> logOffUserCommand,
            IValueProvider<EnvironmentType> readOnlyEnvironmentProvider,
            IConverter<LineNumber, UiLineNumber> lineNumberConverter,
            IExceptionReportingService exceptionReportingService,
            IValueProvider<LineNumber> lineNumberValueProvider)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            this.InitNavigationHandler(navigationService);

            _LogOffUserCommand = logOffUserCommand ?? throw new ArgumentNullException(nameof(logOffUserCommand));
            _ReadOnlyEnvironmentProvider = readOnlyEnvironmentProvider ?? throw new ArgumentNullException(nameof(readOnlyEnvironmentProvider));
            _LineNumberValueProvider = lineNumberValueProvider ?? throw new ArgumentNullException(nameof(lineNumberValueProvider));
            _LineNumberConverter = lineNumberConverter ?? throw new ArgumentNullException(nameof(lineNumberConverter));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
        }

        // IBaseViewModel

        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_NavigationService);
        }

        // ISettingsViewModel

        public override LiveData CurrentLineNumber()
        {
            return _LineNumber;
        }

        public override LiveData CanSwitchLineNumbers()
        {
            return _CanSwitchLineNumbers;
        }

        public override LiveData Version()
        {
            return _Version;
        }

        /// <summary>
        /// Returns to the caller at once; the outcome arrives later through MutableLogoutFlowState,
        /// posted by LogOffUserAsync.
        /// </summary>
        public override async void LogOffUser()
        {
            await LogOffUserAsync().ConfigureAwait(false);
        }

        protected override async void LoadLineNumber()
        {
            await LoadLineNumberAsync().ConfigureAwait(false);
        }

        // private

        private async Task LoadLineNumberAsync()
        {
            LineNumber lineNumber = await _LineNumberValueProvider.GetValue().ConfigureAwait(false);

            // An absent or empty line number leaves the live data untouched, so observers keep any
            // earlier value instead of receiving a blank one.
            if (lineNumber == null || string.IsNullOrEmpty(lineNumber.Value))
            {
                return;
            }

            // Converted to the UI model before posting; PostLineNumber is virtual, so a subclass
            // can intercept what observers receive.
            PostLineNumber(_LineNumberConverter.Convert(lineNumber));
        }

        protected virtual void PostLineNumber(UiLineNumber lineNumber)
        {
            _LineNumber.PostValue(lineNumber);
        }

        protected virtual void PostCanSwitchAccounts(bool canSwitchAccounts)
        {
            _CanSwitchLineNumbers.PostValue(canSwitchAccounts);
        }

        protected override async void LoadVersion()
        {
            await LoadVersionAsync().ConfigureAwait(false);
        }

        private async Task LoadVersionAsync()
        {
            var application = DrabeTecAndroidApplication.Instance;
            // Flag 0 asks the package manager for basic package info only, which is enough for the
            // version name and code.
            PackageInfo packageInfo = application.PackageManager.GetPackageInfo(application.PackageName, 0);
            string appVersion = packageInfo.VersionName;
            int appVersionCode = packageInfo.VersionCode;
            string ccVersion = Assembly.GetAssembly(typeof(Bellelin.TV.Application.Application.Application)).GetName().Version.ToString();
            string version = $"{appVersion} ({appVersionCode}) - CC {ccVersion}";
            _Version.PostValue(version);
        }

        private async Task LogOffUserAsync()
        {
            var response = await _LogOffUserCommand.Execute().ConfigureAwait(false);

            // A null response yields a null result, which falls into the failure branch.
            IDomainModelResult result = response?.Result;

            if (result != null && result.IsSuccessful)
            {
                // Both pending line-number navigation states are marked resolved and the stored
                // account and subscription preferences are reset before Success is posted, so
                // observers reacting to it see the cleared state.
                _NavigationService.LineNumberSelectionResolved();
                _NavigationService.MigratedLineNumberResolved();

                PreferencesHelper.ResetAccountAndSubscriptionInfo(Application.Context);

                MutableLogoutFlowState.PostValue(LogoutState.Success);
            }
            else
            {
                // result?.Error passes null when the command returned no result, so the report may
                // carry no error object; the screen name and the "LogOff" tag identify where it
                // came from.
                _ExceptionReportingService.LogCcError(result?.Error, _ScreenName, "LogOff");
                MutableLogoutFlowState.PostValue(LogoutState.Failure);
            }
        }
    }
}
