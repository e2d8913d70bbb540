/*
 * View model for the account selection screen, publishing its state to the UI through LiveData.
 * LoadAccounts runs the get-accounts command, converts the domain accounts to UI accounts and
 * posts the list and the active account. SelectAccount runs the select command against the domain
 * list that loading stored, then posts an encrypted line number and a user type as the close
 * event. The selection relies on _DomainAccounts and _HasActiveAccount, so it only finds the
 * account after a successful load. Each failure switches loading off and shows either a
 * full-screen error (loading) or a dialog error (selecting), and the failure is logged.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection;
using Bellelin.Core.CommandPattern.TaskBased;
using IExecutionCapable = Bellelin.Core.CommandPattern.IExecutionCapable;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using AndroidX.Lifecycle;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel.EnumTypes;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Utils;
using Xamarin.Essentials;
using UiUserType = Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType;
using HostUserType = DrabeTec.Host.Common.Enums.UserType;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Overrides the base view model's LiveData getters and its load and select hooks. Posting and
    /// error display sit in virtual methods so they can be overridden.
    /// </summary>
    public class AccountSelectionViewModelImpl : AccountSelectionViewModel
    {
        private const string _ScreenName = "AccountSelection";
        /// <summary>
        /// Set to true once a load returns an active account, and never reset. Sent as
        /// IsSwitchingAccount so that a later selection counts as a switch.
        /// </summary>
        private bool _HasActiveAccount;
        private readonly IDomainAccountToUiAccountConverter _AccountConverter;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly IUINavigationService _NavigationService;

        protected virtual IExecutionCapable CanExecuteGetAccountsCommand { get; private set; }
        protected virtual ICommand<GetAccountsResponseModel> GetAccountsCommand { get; private set; }

        protected virtual IExecutionCapable<SelectAccountInputParameters> CanExecuteSelectAccountCommand { get; private set; }
        protected virtual IContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel> SelectAccountCommand { get; private set; }

        /// <summary>
        /// All LiveData here is written with PostValue, so values can be set from the background
        /// threads left by ConfigureAwait(false).
        /// </summary>
        private readonly MutableLiveData _Accounts = new MutableLiveData();
        private readonly MutableLiveData _ActiveAccount = new MutableLiveData();
        private readonly MutableLiveData _LoadingState = new MutableLiveData();
        private MutableLiveData _CloseEvent { get; } = new MutableLiveData();
        private MutableLiveData _NewEncrypedLineNumber { get; } = new MutableLiveData();
        /// <summary>
        /// Domain accounts from the last successful load, kept so SelectAccountAsync can look an
        /// account up by Id. Null until a load succeeds.
        /// </summary>
        private ICollection<IAccount> _DomainAccounts;

        public AccountSelectionViewModelImpl(
            ICommand<GetAccountsResponseModel> getAccountsCommand,
            IContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel> selectAccountCommand,
            IExecutionCapable<SelectAccountInputParameters> canExecuteSelectAccountCommand,
            IIocService iocService,
            IUINavigationService navigationService,
            IDomainAccountToUiAccountConverter accountConverter,
            IExceptionReportingService exceptionReportingService)
        {
            GetAccountsCommand = getAccountsCommand ?? throw new ArgumentNullException(nameof(getAccountsCommand));
            SelectAccountCommand = selectAccountCommand ?? throw new ArgumentNullException(nameof(selectAccountCommand));
            CanExecuteSelectAccountCommand = canExecuteSelectAccountCommand ?? throw new ArgumentNullException(nameof(canExecuteSelectAccountCommand));

            // Not injected: resolved from the IoC service under the key "GetAccountsCommand". It
            // gates LoadAccountsAsync.
            CanExecuteGetAccountsCommand = iocService.Resolve<IExecutionCapable>("GetAccountsCommand", true);

            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            // ResetNavigationHandler repeats this call with the same stored service.
            this.InitNavigationHandler(navigationService);

            _AccountConverter = accountConverter ?? throw new ArgumentNullException(nameof(accountConverter));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
        }

        public override LiveData Accounts()
        {
            return _Accounts;
        }

        public override LiveData ActiveAccount()
        {
            return _ActiveAccount;
        }

        public override LiveData LoadingState()
        {
            return _LoadingState;
        }

        public override LiveData CloseEvent()
        {
            return _CloseEvent;
        }

        public override LiveData NewEncryptedLineNumber()
        {
            return _NewEncrypedLineNumber;
        }

        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_NavigationService);
        }

        protected override void LoadAccounts()
        {
            // The returned task is not awaited. Failures are reported inside LoadAccountsAsync
            // itself.
            LoadAccountsAsync();
        }

        /// <summary>
        /// A stored user type preference takes priority over the subscription lookup. For example,
        /// a stored 2 is cast to the host UserType, mapped to the UI type and posted at once. The
        /// default 0 means nothing is stored, so the subscription service is asked.
        /// </summary>
        protected virtual async void GetUserTypeAsync(IAccount account)
        {
            var userTypeValue = Preferences.Get("UserTypeSetting", 0);
            if (userTypeValue > 0)
            {
                var userType = HostUserTypeToUIUserTypeMapper.Map((HostUserType)userTypeValue);
                _CloseEvent.PostValue(userType);
                return;
            }

            // When no subscription service is registered, Unknown is posted as the user type.
            var subscriptionService = DrabeTecAndroidApplication.Instance.IocService.Resolve<ISubscriptionService>(null, false);
            if (subscriptionService != null)
            {
                var userTypeDomainResult = await subscriptionService.GetFeatureSubscription(account).ConfigureAwait(false);
                // On a failed or empty lookup no close event is posted: loading is switched off and
                // an error is shown, and the screen stays where it is.
                if (userTypeDomainResult == null || userTypeDomainResult.IsSuccessful == false)
                {
                    PostLoadingState(false);
                    HandleDialogError(ErrorType.Generic);
                    return;
                }

                var featureSubscription = userTypeDomainResult.Result;
                if (featureSubscription == null)
                {
                    PostLoadingState(false);
                    HandleDialogError(ErrorType.Generic);
                    return;
                }

                // Only an NPVR value equal to NPVRType.NPVR gives Regular; any other value gives
                // Epic.
                var isRegularPlus = new[] {NPVRType.NPVR}.Contains(featureSubscription.NPVR);
                _CloseEvent.PostValue(isRegularPlus ? UiUserType.Regular : UiUserType.Epic);
            }
            else
            {
                _CloseEvent.PostValue(UiUserType.Unknown);
            }
        }

        private async Task LoadAccountsAsync()
        {
            // Loading goes on first. The can't-execute path switches it off before returning, and
            // all other paths reach the PostLoadingState(false) after the try/catch.
            PostLoadingState(true);

            if (CanExecuteGetAccountsCommand.CanExecute() == false)
            {
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(LoadAccounts));
                PostLoadingState(false);
                HandleFullScreenError(ErrorType.Generic);
                return;
            }

            try
            {
                // The response wraps a domain result: result.Result holds success, error and the
                // account list, while result.ActiveAccount sits beside it.
                var result = await GetAccountsCommand.Execute().ConfigureAwait(false);
                var accountsResult = result?.Result;
                if (accountsResult != null && accountsResult.IsSuccessful)
                {
                    _DomainAccounts = accountsResult.Result;
                    // Conversion runs through Task.Run, off the calling thread.
                    var accounts = await Task.Run(() => _DomainAccounts
                        ?.Select(a => _AccountConverter.Convert(a))
                        .ToArray()).ConfigureAwait(false);

                    // A null account list passes null to ArrayList; what that throws is caught
                    // below and shown as an error.
                    PostAccounts(new ArrayList(accounts));
                    // The active account is only converted and posted when the account list itself
                    // succeeded.
                    if (result.ActiveAccount != null)
                    {
                        _HasActiveAccount = true;
                        var activeAccount = await Task.Run(() => _AccountConverter.Convert(result.ActiveAccount)).ConfigureAwait(false);
                        PostActiveAccount(activeAccount);
                    }
                }
                else
                {
                    // This branch also covers a null accountsResult, in which case a null error is
                    // mapped and logged.
                    var errorType = ErrorMapper.Map(accountsResult?.Error);
                    HandleFullScreenError(errorType);
                    _ExceptionReportingService.LogCcError(accountsResult?.Error,
                        _ScreenName,
                        nameof(LoadAccounts));
                }
            }
            catch (System.Exception ex) 
            {
                _ExceptionReportingService.LogException(ex, _ScreenName, nameof(LoadAccounts), ReportingOrigin.Client);
                HandleFullScreenError(ExceptionMapper.Map(ex));
            }

            PostLoadingState(false);
        }

        /// <summary>
        /// Boxed as Java.Lang.Boolean because the LiveData holds Java objects.
        /// </summary>
        protected virtual void PostLoadingState(bool loadingState)
        {
            _LoadingState.PostValue(new Java.Lang.Boolean(loadingState));
        }

        protected virtual void PostAccounts(ArrayList accounts)
        {
            _Accounts.PostValue(accounts);
        }

        protected virtual void PostActiveAccount(UiAccount account)
        {
            _ActiveAccount.PostValue(account);
        }

        /// <summary>
        /// An async void entry point for the base class. It awaits the task so that the selection
        /// runs to completion.
        /// </summary>
        protected override async void SelectAccount(string accountId)
        {
            await SelectAccountAsync(accountId).ConfigureAwait(false);
        }

        /// <summary>
        /// The returned task resolves to true on success and to false on each handled failure.
        /// Every branch completes it through TrySetResult.
        /// </summary>
        protected virtual Task SelectAccountAsync(string accountId)
        {
            PostLoadingState(true);

            // First throws when no account has this Id. If no load has succeeded, account is null
            // and is passed on as null.
            var account = _DomainAccounts?.First(a => a.Id == accountId);
            var tcs = new TaskCompletionSource<bool>();
            var parameters = new SelectAccountInputParameters
            {
                Account = account,
                IsSwitchingAccount = _HasActiveAccount
            };
            if (CanExecuteSelectAccountCommand.CanExecute(parameters))
            {
                var selectAccountTask = SelectAccountCommand.Execute(parameters);
                // ContinueTask gets two callbacks. The first reads the command's result, and the
                // second reports selectAccountTask.Exception.
                tcs.ContinueTask(selectAccountTask, () =>
                {
                    // The response model wraps the domain result, so both levels are null-checked
                    // before IsSuccessful is read.
                    var result = selectAccountTask?.Result?.Result;

                    if (result != null && result.IsSuccessful)
                    {
                        // Runs only after a successful selection, before the new line number and
                        // the user type are posted.
                        PreferencesHelper.ResetAccountAndSubscriptionInfo(Android.App.Application.Context);

                        // A line number is only posted when the selected account has an
                        // AccountNumber.
                        if (account?.AccountNumber != null)
                        {
                            var newLineNumber = LineNumberUtils.FormatAndEncryptLineNumber(account.AccountNumber);
                            _NewEncrypedLineNumber.PostValue(newLineNumber);
                        }

                        // Not awaited, so tcs is set to true before the user type and close event
                        // may be posted. Loading is not switched off on this path unless
                        // GetUserTypeAsync hits an error.
                        GetUserTypeAsync(account);

                        tcs.TrySetResult(true);
                    }
                    else
                    {
                        PostLoadingState(false);

                        var errorType = ErrorMapper.Map(result?.Error);
                        HandleDialogError(errorType);
                        _ExceptionReportingService.LogCcError(result?.Error,
                            _ScreenName,
                            nameof(SelectAccount));

                        tcs.TrySetResult(false);
                    }
                }, () =>
                    {
                        PostLoadingState(false);
                        // Both the dialog error and the log use the faulted task's Exception.
                        HandleDialogError(ExceptionMapper.Map(selectAccountTask.Exception));
                        _ExceptionReportingService.LogException(selectAccountTask.Exception, _ScreenName, nameof(SelectAccount), ReportingOrigin.Client);

                        tcs.TrySetResult(false);
                    });
            }
            else
            {
                // The command refused these parameters, so it is never executed and the task
                // resolves to false.
                PostLoadingState(false);

                HandleDialogError(ErrorType.Generic);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(SelectAccount));

                tcs.TrySetResult(false);
            }

            return tcs.Task;
        }

        /// <summary>
        /// Full-screen errors are used when loading fails, and dialog errors when selecting fails.
        /// </summary>
        protected virtual void HandleFullScreenError(ErrorType errorType)
        {
            this.ShowFullScreenError(errorType);
        }

        protected virtual void HandleDialogError(ErrorType errorType)
        {
            this.ShowDialogError(errorType);
        }
    }
}
