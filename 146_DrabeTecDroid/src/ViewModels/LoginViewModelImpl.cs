/*
 * Drives the login screen after an external sign-in returns an authorization code. The constructor
 * stores its services, builds a navigation handler and resets the stored account and subscription
 * info. When a code arrives, it is handed to the application's pending login task source. The line
 * number provider then decides the outcome: a non-empty value ends the flow; an empty value shows
 * an invalid-login error, cancels and logs off; a null or failed lookup cancels with an error.
 * Progress is read from LoginFlowState and written through MutableLoginFlowState.
 */
using System;
using System.Threading.Tasks;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login;
using Mobi.Valrora.Bellelin.Pxtvui.Utils;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application;
using static Bellelin.TV.Application.UseCases.LogOffUser;
using Bellelin.TV.Application.Providers;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;

namespace DrabeTec.Droid.ViewModels
{
    public class LoginViewModelImpl : LoginViewModel
    {
        const string ScreenName = "Login";
        BaseViewModelNavigationHandler _baseViewModelNavigationHandler;
        private readonly IUINavigationService _navigationService;
        private readonly IExceptionReportingService _exceptionReportingService;
        private readonly ICommand<ResponseModel> _logOffUserCommand;
        private readonly IValueProvider<LineNumber> _LineNumberProvider;

        public LoginViewModelImpl(
            IUINavigationService navigationService,
            IExceptionReportingService exceptionReportingService,
            ICommand<ResponseModel> logOffUserCommand,
            IAccountStorage accountManager,
            IValueProvider<LineNumber> lineNumberProvider)
        {
            // The handler comes from an extension method. ResetNavigationHandler rebuilds it from
            // the stored _navigationService, so that field must stay set.
            _baseViewModelNavigationHandler = this.InitNavigationHandler(navigationService);
            _navigationService = navigationService;
            _exceptionReportingService = exceptionReportingService;
            _logOffUserCommand = logOffUserCommand;
            // Of the constructor's arguments, only lineNumberProvider is null-checked; the others
            // are stored as given.
            _LineNumberProvider = lineNumberProvider ?? throw new ArgumentNullException(nameof(lineNumberProvider));
            Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences.PreferencesHelper.ResetAccountAndSubscriptionInfo(Android.App.Application.Context);
        }

        public override void ResetNavigationHandler()
        {
            _baseViewModelNavigationHandler = this.InitNavigationHandler(_navigationService);
        }

        /// <summary>
        /// Because this is async void, the caller cannot await it or observe its exceptions. The
        /// real work is in OnAuthorizationCodeReceivedAsync.
        /// </summary>
        public override async void OnAuthorizationCodeReceived(string authorizationCode)
        {
            await OnAuthorizationCodeReceivedAsync(authorizationCode).ConfigureAwait(false);
        }

        private async Task OnAuthorizationCodeReceivedAsync(string authorizationCode)
        {
            // Once the flow has Ended, any later codes are ignored. Any other state, including
            // Cancelled, lets a new code be processed.
            if (LoginFlowState.Value != LoginState.Ended)
            {
                MutableLoginFlowState.PostValue(LoginState.Authenticating);
                if (DrabeTecAndroidApplication.Instance.loginTaskCompletionSource != null)
                {
                    // This passes the code, wrapped as a Uri, to whatever awaits the
                    // application-wide completion source. It happens before the line number is
                    // checked.
                    DrabeTecAndroidApplication.Instance.loginTaskCompletionSource.SetResult(new Uri(authorizationCode));

                    try
                    {
                        LineNumber lineNumber = await _LineNumberProvider.GetValue().ConfigureAwait(false);
                        if (lineNumber != null)
                        {
                            // For example, a LineNumber whose Value is "" takes the else branch:
                            // it shows LoginInvalid, posts Cancelled and logs the user off.
                            if (!String.IsNullOrEmpty(lineNumber.Value))
                            {
                                MutableLoginFlowState.PostValue(LoginState.Ended);
                            }
                            else
                            {
                                ShowFullScreenError(Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType.LoginInvalid);
                                MutableLoginFlowState.PostValue(LoginState.Cancelled);
                                // Logout discards its own exceptions. A failed log-off therefore
                                // never reaches the catch below, which would show an
                                // AccountConfiguration error instead.
                                await Logout().ConfigureAwait(false);
                            }
                        }
                        else
                        {
                            ShowFullScreenError(Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType.Generic);
                            MutableLoginFlowState.PostValue(LoginState.Cancelled);
                            _exceptionReportingService.LogCantExecute(ScreenName, "LineNumberProvider");
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the provider or the state updates ends here and
                        // cancels the flow.
                        MutableLoginFlowState.PostValue(LoginState.Cancelled);
                        ShowFullScreenError(Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType.AccountConfiguration);
                    }
                }
                else
                {
                    // No completion source means nothing is waiting for the code, so the flow is
                    // cancelled and the case is reported.
                    MutableLoginFlowState.PostValue(LoginState.Cancelled);
                    _exceptionReportingService.LogCantExecute(ScreenName, "AuthorizationCodeReceived");
                }
            }
        }

        /// <summary>
        /// Runs the log-off command and ignores any exception it raises.
        /// </summary>
        private async Task Logout()
        {
            try
            {
                await _logOffUserCommand.Execute().ConfigureAwait(false);
            }
            catch (Exception)
            {
            }
        }
    }
}
