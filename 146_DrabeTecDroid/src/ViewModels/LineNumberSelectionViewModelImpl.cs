/*
 * Adapts a shared line number selection view model to Android LiveData for a screen that lists
 * line numbers, lets one be chosen and supports logout. It mirrors the shared model's LineNumbers
 * collection into a list of UiLineNumber through a converter and posts a Java ArrayList copy after
 * each change. A PropertyChanged for LineNumber completes the navigation service's pending
 * selection and posts the chosen number in both plain and encrypted form. Errors arriving in the
 * shared model's error collection are logged, and the last one becomes a full-screen or dialog
 * error depending on whether a line number is already set. Loads run only when online and use a
 * cancellation source replaced on pause, and every subscription made in the constructor is removed
 * in Dispose.
 */
using Android.App;
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application;
using static Bellelin.TV.Application.UseCases.LogOffUser;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Reporting;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IExecutionCapable = Bellelin.Core.CommandPattern.IExecutionCapable;
using ErrorType = Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType;
using IExceptionReportingService = DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService;

namespace DrabeTec.Droid.ViewModels
{
    public class LineNumberSelectionViewModelImpl : LineNumberSelectionViewModel
    {
        /// <summary>
        /// Screen name passed to every reporting call in this class.
        /// </summary>
        private const string _ScreenName = "LineNumberSelection";

        private readonly MutableLiveData _LineNumbers = new MutableLiveData();
        private readonly MutableLiveData _ActiveLineNumber = new MutableLiveData();
        private readonly MutableLiveData _LoadingState = new MutableLiveData();
        /// <summary>
        /// Carries the output of FormatAndEncryptLineNumber for the chosen line number.
        /// </summary>
        private readonly MutableLiveData _NewEncryptedLineNumber = new MutableLiveData();
        private readonly MutableLiveData _LogoutFlowState = new MutableLiveData();

        private readonly IConverter<LineNumber, UiLineNumber> _LineNumberConverter;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly IUINavigationService _NavigationService;
        private readonly Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel> _LogOffUserCommand;

        /// <summary>
        /// Mirror of the shared model's LineNumbers, changed only by LineNumbers_CollectionChanged;
        /// entries are appended in arrival order, not kept at source positions.
        /// </summary>
        private List<UiLineNumber> _UILineNumbers = new List<UiLineNumber>();

        /// <summary>
        /// The shared model whose events drive most of this class.
        /// </summary>
        private ILineNumberSelectionViewModel _CCViewModel;
        /// <summary>
        /// Cancelled on pause and then replaced with a fresh source, so later loads pass a live
        /// token.
        /// </summary>
        private CancellationTokenSource _CancellationToken = new CancellationTokenSource();

        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;

        public LineNumberSelectionViewModelImpl(IUINavigationService navigationService,
            IConverter<LineNumber, UiLineNumber> lineNumberConverter,
            IExceptionReportingService exceptionReportingService,
            Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel> logOffUserCommand,
            ILineNumberSelectionViewModel viewModel,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            // The service is null-checked before InitNavigationHandler receives it.
            this.InitNavigationHandler(navigationService);

            _LineNumberConverter = lineNumberConverter ?? throw new ArgumentNullException(nameof(lineNumberConverter));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _LogOffUserCommand = logOffUserCommand ?? throw new ArgumentNullException(nameof(logOffUserCommand));
            _CCViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            // Listeners are attached last, after every field they use has been assigned.
            RegisterEventListeners();
        }

        public override LiveData ActiveLineNumber => _ActiveLineNumber;

        public override LiveData LineNumbers => _LineNumbers;

        public override LiveData LoadingState => _LoadingState;

        public override LiveData NewEncryptedLineNumber => _NewEncryptedLineNumber;

        public override LiveData LogoutFlowState => _LogoutFlowState;

        /// <inheritdoc />
        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_NavigationService);
        }

        /// <inheritdoc />
        public override void OnViewPaused()
        {
            base.OnViewPaused();

            // A load awaiting LoadData with the old token, if LoadData honours it, ends in
            // OperationCanceledException, which LoadLineNumbers catches silently before posting
            // loading false.
            _CancellationToken.Cancel();
            _CancellationToken = new CancellationTokenSource();
        }

        protected override async void LoadLineNumbers()
        {
            // Loading is shown before the connectivity check, so the offline path also passes
            // through the false post at the end.
            PostLoadingState(true);

            if (await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false))
            {
                // Cancellation counts as a normal end: no error is shown and loading is cleared
                // below.
                try
                {
                    // The token is taken when the call starts, so a later pause cancels this load
                    // even though the field then holds a new source.
                    await _CCViewModel.LoadData(_CancellationToken?.Token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                }
            }
            else
                ShowFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);

            PostLoadingState(false);
        }

        private void RegisterEventListeners()
        {
            _CCViewModel.PropertyChanged += CCViewModel_PropertyChanged;

            // Collections are watched only if they implement INotifyCollectionChanged; otherwise
            // the UI list never changes after construction.
            if (_CCViewModel.LineNumbers is INotifyCollectionChanged lineNumbersCollection)
                lineNumbersCollection.CollectionChanged += LineNumbers_CollectionChanged;

            if (_CCViewModel.Errors is INotifyCollectionChanged errorsCollection)
                errorsCollection.CollectionChanged += CCViewModelErrors_CollectionChanged;

            _NetworkInformationReadOnlyProvider.NetworkInformationChanged += NetworkInformationReadOnlyProvider_NetworkInformationChanged;
        }

        private void CCViewModel_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // nameof yields "LineNumber"; any other property change only clears the loading state.
            if (propertyChangedEventArgs.PropertyName == nameof(_CCViewModel.LineNumber))
                PostSelectedLineNumberToUI();

            PostLoadingState(false);
        }

        private void LineNumbers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_UILineNumbers != null)
            {
                switch (e.Action)
                {
                    // Reset only empties the mirror without re-reading the source, so it is
                    // rebuilt only from later events carrying NewItems.
                    case NotifyCollectionChangedAction.Reset:
                        _UILineNumbers.Clear();
                        break;
                    // Move leaves the mirror unchanged but still reaches the post below.
                    case NotifyCollectionChangedAction.Move:
                        break;
                    // Add, Remove and Replace share one path: drop old items by number, then
                    // append new ones; replacing "A" with "B" at index 0 removes A's entry and
                    // appends B at the end.
                    default:
                        var oldItems = e.OldItems;
                        var newItems = e.NewItems;

                        if (oldItems != null)
                        {
                            foreach (var item in oldItems)
                            {
                                // Removes only the first entry whose Number equals the old item's
                                // Value; with no match Remove gets null and the list stays as it
                                // is.
                                _UILineNumbers.Remove(_UILineNumbers.FirstOrDefault(x => x.Number == (item as LineNumber).Value));
                            }
                        }

                        if (newItems != null)
                        {
                            foreach (var item in newItems)
                            {
                                _UILineNumbers.Add(_LineNumberConverter.Convert(item as LineNumber));
                            }
                        }

                        break;
                }

                // Posted after every change, Move included.
                PostLineNumbers();
            }
        }

        private void CCViewModelErrors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every handled case reads only NewItems, which Remove and Reset events leave null, so
            // in practice only Add and Replace log or show anything.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Reset:
                    // OfType drops any new item that is not an IError.
                    if (e.NewItems?.OfType<IError>() is IEnumerable<IError> allErrors && allErrors.Any())
                    {
                        var allErrorsList = allErrors.ToList();

                        foreach (var error in allErrorsList)
                        {
                            if (error is IError<Exception> exceptionErrorEvent)
                                _ExceptionReportingService.LogViewModelError(exceptionErrorEvent, _ScreenName, nameof(CCViewModelErrors_CollectionChanged), $"{exceptionErrorEvent.ErrorInfo.Message} at {exceptionErrorEvent.ErrorInfo.Source}: {exceptionErrorEvent.ErrorInfo.InnerException}");

                            // Any error that is not an API error is also recorded as a
                            // can't-execute of LoadLineNumbers.
                            if (error is IError<Bellelin.API.Error> apiErrorEvent)
                                _ExceptionReportingService.LogViewModelError(apiErrorEvent, _ScreenName, nameof(CCViewModelErrors_CollectionChanged), $"{apiErrorEvent.ErrorInfo.Code}: {apiErrorEvent.ErrorInfo.Details} at {apiErrorEvent.EntryPoint}");
                            else
                                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(LoadLineNumbers));
                        }

                        // Only the last error of the batch reaches the user; earlier ones are only
                        // logged.
                        HandleVMError(allErrorsList.Last());
                    }
                    break;
            }
        }

        protected virtual void PostLoadingState(bool loadingState) =>
            _LoadingState.PostValue(loadingState);

        /// <summary>
        /// A new Java ArrayList copy is posted, so later changes to the mirror don't alter a value
        /// the view already holds.
        /// </summary>
        protected virtual void PostLineNumbers() =>
            _LineNumbers.PostValue(new Java.Util.ArrayList(_UILineNumbers));

        protected override void SelectLineNumber(string lineNumberId)
        {
            // The returned Task is not awaited; the outcome shows through CloseEvent, the loading
            // state and the error views.
            SelectAndSetLineNumber(lineNumberId);
        }

        protected async Task SelectAndSetLineNumber(string lineNumber)
        {
            // Offline, the loading flag is never set and only the network error is shown.
            if (!await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false))
            {
                ShowFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);
                return;
            }

            // Nothing in this method posts false; that comes from CCViewModel_PropertyChanged
            // whenever the shared model raises PropertyChanged.
            PostLoadingState(true);

            if (lineNumber != null)
            {
                // lineNumber must equal the Value of an entry in the shared list; First throws
                // InvalidOperationException when none does.
                _CCViewModel.LineNumber = _CCViewModel.LineNumbers.First(x => x.Value == lineNumber);

                if (_CCViewModel.SelectLineNumberCommand.CanExecute)
                {
                    // A null result from Execute is taken as success: navigation is told the
                    // selection is resolved and the screen closes; any other result leaves it
                    // open.
                    if (await _CCViewModel.SelectLineNumberCommand.Execute().ConfigureAwait(false) == null)
                    {
                        _NavigationService.LineNumberSelectionResolved();

                        CloseEvent.Call();
                    }
                }
            }
        }

        protected virtual void HandleFullScreenError(ErrorType errorType) =>
           ShowFullScreenError(errorType);

        protected virtual void HandleDialogError(ErrorType errorType) =>
            ShowDialogError(errorType);

        protected override void Logout()
        {
            // Not awaited; results arrive through LogoutFlowState and the loading state.
            LogOffUserAsync();
        }

        private void HandleVMError(IError error)
        {
            // With no line number set, or one with a null or empty Value, the mapped error is
            // shown full screen; otherwise the failure is logged and shown as an
            // AccountConfiguration dialog.
            if (string.IsNullOrEmpty(_CCViewModel.LineNumber?.Value))
            {
                var errorTypeFullscreen = ErrorMapper.Map(error);
                HandleFullScreenError(errorTypeFullscreen);
            }
            else
            {
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(SelectAndSetLineNumber));
                HandleDialogError(ErrorType.AccountConfiguration);
            }
        }

        private void PostSelectedLineNumberToUI()
        {
            // TrySetResult hands the chosen line number to whatever awaits the selection and does
            // nothing if it has already completed or been cancelled.
            if (_NavigationService is UINavigationService uiNavigationService)
                uiNavigationService.LineNumberSelectionTaskCompletionSource?.TrySetResult(_CCViewModel.LineNumber);

            _ActiveLineNumber.PostValue(_LineNumberConverter.Convert(_CCViewModel.LineNumber));
            // Stored account and subscription info is cleared each time a line number is chosen.
            PreferencesHelper.ResetAccountAndSubscriptionInfo(Application.Context);
            // LineNumber is dereferenced without a null check, so it must be set whenever this
            // runs.
            _NewEncryptedLineNumber.PostValue(DrabeTec.Host.Common.Utils.LineNumberUtils.FormatAndEncryptLineNumber(_CCViewModel.LineNumber.Value));
        }

        private void NetworkInformationReadOnlyProvider_NetworkInformationChanged(object sender, NetworkInformationChangedEventArgs networkInformationChangedEventArgs)
        {
            // Online hides the network error and offline shows it, independent of any load or
            // logout in progress.
            if (networkInformationChangedEventArgs.NewValue.IsConnectedToInternet)
            {
                HideFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);
                return;
            }

            ShowFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);
        }

        private async Task LogOffUserAsync()
        {
            if (!await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false))
            {
                ShowFullScreenError(ErrorType.NetworkErrorWithoutDownloadsButton);
                return;
            }

            // Loading is set only after the connectivity check; every path past this point reaches
            // the false post at the end.
            PostLoadingState(true);
            if (_LogOffUserCommand is IExecutionCapable ce && ce.CanExecute())
            {
                var result = (await _LogOffUserCommand.Execute()
                    .ConfigureAwait(false))?.Result;
                // A null response or Result counts as failure, and the error logged is then null.
                if (result is { IsSuccessful: true })
                {
                    // Unlike the migration screen, only account and subscription info is cleared
                    // here and navigation is not notified.
                    PreferencesHelper.ResetAccountAndSubscriptionInfo(Application.Context);

                    if (_NavigationService is UINavigationService uiNavigationService)
                        uiNavigationService.LineNumberSelectionTaskCompletionSource?.TrySetCanceled();

                    _LogoutFlowState.PostValue(LogoutState.Success);
                }
                else
                {
                    _ExceptionReportingService.LogCcError(result?.Error, _ScreenName, "LogOff");
                    _LogoutFlowState.PostValue(LogoutState.Failure);
                }
            }
            else
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(_LogOffUserCommand));

            PostLoadingState(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Cancelled first so a load in progress stops before the listeners are removed.
            _CancellationToken.Cancel();
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= NetworkInformationReadOnlyProvider_NetworkInformationChanged;
            _CCViewModel.PropertyChanged -= CCViewModel_PropertyChanged;

            // The same type checks as RegisterEventListeners, so each handler is removed from the
            // collection it was attached to.
            if (_CCViewModel.LineNumbers is INotifyCollectionChanged lineNumbersCollection)
                lineNumbersCollection.CollectionChanged -= LineNumbers_CollectionChanged;

            if (_CCViewModel.Errors is INotifyCollectionChanged errorsCollection)
                errorsCollection.CollectionChanged -= CCViewModelErrors_CollectionChanged;

            base.Dispose(disposing);
        }
    }
}
