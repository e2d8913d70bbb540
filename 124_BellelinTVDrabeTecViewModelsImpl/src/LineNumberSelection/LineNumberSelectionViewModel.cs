/*
 * Loads the available line numbers and the active one, exposes both read-only, and runs a command
 * that applies the chosen LineNumber and then re-reads the active value. LoadData fills the list
 * and sets LineNumber only when the provider response is successful; otherwise it records an
 * error. SelectLineNumberCommand is created lazily. It can run only while LineNumber is non-null
 * and no selection is in progress, and the LineNumber setter, LoadData and SelectLineNumber each
 * re-evaluate that check. Failures are wrapped as Error<ApiError> or Error<Exception>, tagged with
 * the entry point name and appended behind the read-only Errors view.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.Core;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using ApiError = Bellelin.API.Error;
using ILineNumberSelectionViewModel = Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection.ILineNumberSelectionViewModel;
using LineNumber = Bellelin.TV.Application.LineNumber;
using BaseNotifyPropertyChanged = Bellelin.Core.ObserverPattern.BaseNotifyPropertyChanged;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.LineNumberSelection
{
    internal class LineNumberSelectionViewModel : BaseNotifyPropertyChanged,
        ILineNumberSelectionViewModel
    {
        private readonly IValueProvider<LineNumber> _ActiveLineNumberProvider;
        private readonly IValueProvider<GetLineNumbersResponse>
            _LineNumbersProvider;
        
        private readonly IContextualCommand<Application.LineNumber, ApiError>
            _SelectLineNumbersCommand;
        
        /// <summary>
        /// The mutable lists stay private, and the constructor wraps them in
        /// ReadOnlyObservableCollection, so views see every change but cannot edit.
        /// </summary>
        private readonly ObservableCollection<IError> _Errors = new ObservableCollection<IError>();
        private readonly ObservableCollection<LineNumber> _LineNumbers = new ObservableCollection<LineNumber>();

        private LineNumber _LineNumber;

        /// <summary>
        /// The can-execute check reads this flag, which blocks a second selection while one is
        /// awaiting.
        /// </summary>
        private bool _IsSelectLineNumberCommandExecuting;
        private IExecutionCapableCommand<IError> _SelectLineNumbersExecutionCapableCommand;

        public LineNumberSelectionViewModel(
            IValueProvider<GetLineNumbersResponse> lineNumbersProvider,
            IValueProvider<LineNumber> activeLineNumberProvider,
            IContextualCommand<Application.LineNumber, ApiError> selectLineNumberCommand)
        {
            _LineNumbersProvider = lineNumbersProvider ??
                                   throw new ArgumentNullException(nameof(lineNumbersProvider));
            _ActiveLineNumberProvider = activeLineNumberProvider ??
                                        throw new ArgumentNullException(nameof(activeLineNumberProvider));
            _SelectLineNumbersCommand = selectLineNumberCommand ??
                                        throw new ArgumentNullException(nameof(selectLineNumberCommand));

            Errors = new ReadOnlyObservableCollection<IError>(_Errors);
            LineNumbers = new ReadOnlyObservableCollection<LineNumber>(_LineNumbers);
        }

        public IExecutionCapableCommand<IError> SelectLineNumberCommand
        {
            get
            {
                // The command is built on first access, and the LineNumber setter reads this
                // property, so the first assignment of LineNumber also creates it.
                if (_SelectLineNumbersExecutionCapableCommand == null)
                {
                    _SelectLineNumbersExecutionCapableCommand = new ExecutionCapableCommand(SelectLineNumber,
                        DetermineCanExecuteSelectLineNumberCommand);
                }

                return _SelectLineNumbersExecutionCapableCommand;
            }
        }

        private async Task<IError> SelectLineNumber(CancellationToken? token)
        {
            IError iError = null;
            // The method is reached only through the cached command, so this field already holds
            // the ExecutionCapableCommand built in the getter.
            ExecutionCapableCommand executionCapableCommand =
                _SelectLineNumbersExecutionCapableCommand as ExecutionCapableCommand;
            string entryPoint = nameof(SelectLineNumberCommand);
            
            try
            {
                // The flag is raised before re-evaluating, so the command reports that it cannot
                // execute for the whole await.
                _IsSelectLineNumberCommandExecuting = true;
                
                executionCapableCommand.DetermineCanExecute();

                ApiError commandError = await _SelectLineNumbersCommand.Execute(LineNumber, token).ConfigureAwait(false);
                
                // A null ApiError means the selection succeeded, and only a non-null one is
                // recorded.
                if (commandError != null)
                {
                    Error<ApiError> error = new Error<ApiError>(commandError, entryPoint);
                    iError = error;
                    _Errors.Add(iError);
                }
            }
            catch (Exception e)
            {
                Error<Exception> error = new Error<Exception>(e, entryPoint);
                iError = error;
                _Errors.Add(iError);
            }
            
            // The catch above swallows every exception, so this line runs on success and on
            // failure alike.
            _IsSelectLineNumberCommandExecuting = false;
            
            try
            {
                // The active value is re-read even after a failure, so LineNumber shows what the
                // provider reports rather than the attempted choice; its setter also re-evaluates
                // can-execute.
                LineNumber = await _ActiveLineNumberProvider.GetValue(token).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Error<Exception> error = new Error<Exception>(e, entryPoint);
                _Errors.Add(error);
                // The first error stays the return value, but both are listed: if the command
                // returns an ApiError and this read then throws, Errors gains two entries and the
                // ApiError wrapper is returned.
                iError = iError ?? error;
            }
            
            // This is needed because the flag was cleared after the last check, and if the read
            // above threw, the LineNumber setter never ran.
            executionCapableCommand.DetermineCanExecute();

            return iError;
        }

        private bool DetermineCanExecuteSelectLineNumberCommand()
        {
            return LineNumber != null &&
                   !_IsSelectLineNumberCommandExecuting;
        }

        /// <summary>
        /// There is no try block here, so an exception from either provider propagates to the
        /// caller instead of being added to Errors.
        /// </summary>
        public async Task LoadData(CancellationToken? token)
        {
            GetLineNumbersResponse lineNumbers =
                await _LineNumbersProvider.GetValue(token).ConfigureAwait(false);
            
            if (lineNumbers.IsSuccessful)
            {
                // Clearing first makes each successful load replace the list rather than append to
                // it.
                _LineNumbers.Clear();
                _LineNumbers.AddRange(lineNumbers.Result);

                (SelectLineNumberCommand as ExecutionCapableCommand).DetermineCanExecute();

                LineNumber = await _ActiveLineNumberProvider.GetValue(token).ConfigureAwait(false);
            }
            else
            {
                // On failure, the existing list and LineNumber are left unchanged.
                Error<ApiError> error = new Error<ApiError>(lineNumbers.Error, nameof(LoadData));
                _Errors.Add(error);
            }
        }

        public ReadOnlyObservableCollection<LineNumber> LineNumbers { get; }

        public LineNumber LineNumber
        {
            get => _LineNumber;
            // Can-execute is re-evaluated on every assignment, not only when the value changes.
            set
            {
                SetValue(ref _LineNumber, value);
                (SelectLineNumberCommand as ExecutionCapableCommand).DetermineCanExecute();
            }
        }

        public ReadOnlyObservableCollection<IError> Errors { get; }
    }
}
