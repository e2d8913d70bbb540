/*
 * Exposes an account number, a loading flag and a one-shot success event to an Android view, fed
 * by two commands. LoadAccountNumber runs the accounts command and posts the active account's
 * number. SendFeedback wraps subject, message and email into a request, runs the rating command
 * between loading true and false posts, and either fires the success event or maps the error to a
 * dialog. Failures on both paths go to the exception reporting service under this screen's name
 * with an operation tag.
 */
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.Core;
using Bellelin.TV.Application.Commands;
using static Bellelin.TV.Application.UseCases.SendAppRatingForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.AppRating;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Threading.Tasks;

namespace DrabeTec.Droid.ViewModels
{
    public class FeedbackViewModelImpl : FeedbackViewModel
    {
        /// <summary>
        /// Screen name passed to every reporting call in this class.
        /// </summary>
        private const string _ScreenName = "Feedback";

        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly IUINavigationService _NavigationService;
        private readonly IGetAccountsCommand _GetAccountsCommand;
        private readonly ISendAppRatingCommand _SendAppRatingCommand;

        /// <summary>
        /// Receives the active account's number, or null when a successful result has no active
        /// account.
        /// </summary>
        private readonly MutableLiveData _AccountNumber = new MutableLiveData();
        private readonly MutableLiveData _LoadingState = new MutableLiveData();
        private readonly SingleLiveEvent _SubmittedSuccessfully = new SingleLiveEvent();

        public FeedbackViewModelImpl(
            IUINavigationService navigationService,
            IExceptionReportingService exceptionReportingService,
            IGetAccountsCommand getAccountsCommand,
            ISendAppRatingCommand sendAppRatingCommand)
        {
            // The service is null-checked before InitNavigationHandler receives it.
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            this.InitNavigationHandler(navigationService);

            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _GetAccountsCommand = getAccountsCommand ?? throw new ArgumentNullException(nameof(getAccountsCommand));
            _SendAppRatingCommand = sendAppRatingCommand ?? throw new ArgumentNullException(nameof(sendAppRatingCommand));
        }

        /// <inheritdoc />
        public override void ResetNavigationHandler()
        {
            // Repeats the constructor's handler setup with the stored service.
            this.InitNavigationHandler(_NavigationService);
        }

        public override LiveData AccountNumber() => _AccountNumber;

        public override LiveData LoadingState() => _LoadingState;

        public override LiveData SubmittedSuccessfully() => _SubmittedSuccessfully;

        /// <summary>
        /// The override must return void, so it awaits the Task-returning method;
        /// ConfigureAwait(false) lets the rest run off the UI thread, which is why results go out
        /// through PostValue.
        /// </summary>
        public override async void LoadAccountNumber() => await LoadAccountNumberAsync().ConfigureAwait(false);
        private async Task LoadAccountNumberAsync()
        {
            // When the command can't run, nothing is posted and AccountNumber keeps whatever it
            // held before.
            if (!_GetAccountsCommand.CanExecute())
            {
                _ExceptionReportingService.LogCantExecute(_ScreenName, "GetAccounts");
                return;
            }

            try
            {
                var result = await _GetAccountsCommand.Execute()
                    .ConfigureAwait(false);

                // The pattern matches only a non-null Result with IsSuccessful true; a null result
                // from Execute falls to the else branch, which then logs a null error.
                if (result?.Result is { IsSuccessful: true })
                    _AccountNumber.PostValue(result.ActiveAccount?.AccountNumber);
                else
                    _ExceptionReportingService.LogCcError(result?.Result?.Error, _ScreenName, "GetAccounts");
            }
            catch (Exception exception)
            {
                _ExceptionReportingService.LogException(exception, _ScreenName, "GetAccounts", ReportingOrigin.App);
            }
        }

        protected override async void SendFeedback(string subject, string feedback, string email) => await SendFeedbackAsync(subject, feedback, email).ConfigureAwait(false);
        private async Task SendFeedbackAsync(string subject, string feedback, string email)
        {
            // Loading is shown before the request; the false post at the end is reached after
            // success, failure and caught exceptions alike.
            _LoadingState.PostValue(true);

            var requestModel = new RequestModel
            {
                Subject = subject,
                Message = feedback,
                UserEmail = email
            };

            try
            {
                // A null task result or a null Result both leave result null, which counts as
                // failure below.
                var result = (await _SendAppRatingCommand.Execute(requestModel)
                    .ConfigureAwait(false))?.Result;

                if (result is { IsSuccessful: true })
                    _SubmittedSuccessfully.Call();
                else
                {
                    HandleDialogError(ErrorMapper.Map(result?.Error));
                    _ExceptionReportingService.LogCcError(result?.Error, _ScreenName, "Rate");
                }
            }
            catch (Exception exception)
            {
                _ExceptionReportingService.LogException(exception, _ScreenName, "Rate", ReportingOrigin.App);
                // Thrown failures are mapped by ExceptionMapper instead of ErrorMapper, so the
                // user still gets a dialog.
                HandleDialogError(ExceptionMapper.Map(exception));
            }

            _LoadingState.PostValue(false);
        }

        /// <summary>
        /// Virtual so a subclass can change how dialog errors are shown; the default forwards to
        /// ShowDialogError.
        /// </summary>
        protected virtual void HandleDialogError(ErrorType errorType) =>
            ShowDialogError(errorType);
    }
}
