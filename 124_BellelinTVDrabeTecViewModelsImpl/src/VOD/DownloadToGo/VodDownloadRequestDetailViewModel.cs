/*
 * Backs the detail view of one download-to-go VOD request. LoadData takes the request identifier,
 * fetches the request, the account and client identifiers and the catalog variant, and wraps them
 * in a VodDownloadRequest; it then adds parental-control, watched-progress and playout-limit
 * context. Five lazily built commands (remove, pause, resume, play, resume-play) are enabled by
 * predicates that share busy flags, the loaded request, its transfer status, the target player and
 * the clock time. ExecuteDetermineCanExecuteOfCommands re-evaluates all five after every state
 * change. Errors caught while loading or running a command are added to Errors instead of being
 * thrown.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Player.API;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Media;
using Bellelin.TV.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.TV.Sylatro.CMS.Web.SDK;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo
{
    /// <summary>
    /// Represents a single singular view model.
    /// Holds all info required for the Vod download request detail view
    /// </summary>
    internal class VodDownloadRequestDetailViewModel : BaseNotifyPropertyChanged, Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequestDetailViewModel, IDisposable
    {

        #region Constants

        /// <summary>
        /// Prefix of every error tag built here, for example
        /// "VodDownloadRequestDetailViewModel-LoadData" or
        /// "VodDownloadRequestDetailViewModel-LoadData-errorObserver".
        /// </summary>
        private const string _ViewModelName = "VodDownloadRequestDetailViewModel";

        #endregion



        #region Variables

        /// <summary>
        /// Queried once per load for the starting watched progress; the storage below pushes later
        /// changes through an event.
        /// </summary>
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;


        private readonly IParentalControlService _ParentalControlService;

        private readonly IVODCatalogBrowseService _CatalogBrowseService;

        /// <summary>
        /// Used to fetch the request in LoadData, to build the remove command, and to subscribe to
        /// and unsubscribe from request-updated events.
        /// </summary>
        private readonly IVodDownloadRequestManagement _VodDownloadRequestManagement;
        private readonly IValueProvider<AccountIdentifier> _AccountIdentifierProvider;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <remarks>Should only be used internally</remarks>
        private VodDownloadRequestIdentifier _DownloadRequestIdentifier;
        /// <remarks>Should only be used internally</remarks>
        private IVodDownloadRequest _DownloadRequest;
        /// <remarks>Should only be used internally</remarks>
        private IMediaControllable _TargetPlayer;

        /// <summary>
        /// Writable store behind the read-only Errors view; LoadData clears it at the start of each
        /// load, and every catch block and observer callback appends to it.
        /// </summary>
        private readonly ObservableCollection<IError> _Errors = new ObservableCollection<IError>();
        private readonly ReadOnlyObservableCollection<IError> _ErrorsReadOnly;

        private readonly IContextualCommand<VodDownloadRequestIdentifier> _RemoveDownloadRequestContextualCommand;
        private readonly IContextualCommand<DownloadIdentifier> _PauseDownloadContextualCommand;
        private readonly IContextualCommand<DownloadIdentifier> _ResumeDownloadContextualCommand;
        private readonly IContextualCommand<PlayVODVariantCommandOptions, IResult> _PlayVodVariantCommand;
        private readonly IMediaConsumption _MediaConsumptionCapability;
        private readonly IntervalClock _IntervalClock;

        /// <summary>
        /// The five command fields start null and are created on first access by their property
        /// getters, then reused for the view model's lifetime.
        /// </summary>
        private IExecutionCapableCommand<IError> _RemoveDownloadRequestCommand;
        private IExecutionCapableCommand<IError> _PauseDownloadCommand;
        private IExecutionCapableCommand<IError> _ResumeDownloadCommand;
        private IExecutionCapableCommand<IError> _PlayDownloadOnTargetPlayerCommand;
        private IExecutionCapableCommand<IError> _ResumePlayDownloadOnTargetPlayerCommand;


        /// <remarks>Should only be used internally</remarks>
        private AccountIdentifier _AccountIdentifier;
        /// <remarks>Should only be used internally</remarks>
        private ClientIdentifier _ClientIdentifier;

        /// <remarks>Should only be used internally</remarks>
        private bool _IsRemovingDownloadRequest;
        /// <remarks>Should only be used internally</remarks>
        private bool _IsPausingDownload;
        /// <remarks>Should only be used internally</remarks>
        private bool _IsResumingDownload;
        /// <remarks>Should only be used internally</remarks>
        private bool _IsLoadingData;
        /// <remarks>Should only be used internally</remarks>
        private bool _IsSubscribedToDownloadRequestUpdateEvents;
        /// <remarks>Should only be used internally</remarks>
        private DateTime? _LocalStoredTime;

        /// <remarks>Should only be used internally</remarks>
        private IDisposable _DisposableStateObserver;
        /// <remarks>Should only be used internally</remarks>
        private IDisposable _DisposableErrorObserver;

        #endregion



        #region Constructor

        /// <summary>
        /// downloadManagement is checked for null but not stored, because it is only needed to
        /// build the pause and resume commands here.
        /// </summary>
        public VodDownloadRequestDetailViewModel(ILastViewedPositionProvider lastViewedPositionProvider, ILastViewedPositionStorage lastViewedPositionStorage, IVODCatalogBrowseService catalogBrowseService, IParentalControlService parentalControlService, IVodDownloadRequestManagement vodDownloadRequestManagement, IDownloadManagement downloadManagement, IValueProvider<AccountIdentifier> accountIdentifierProvider, IValueProvider<ClientIdentifier> clientIdentifierProvider, IContextualCommand<PlayVODVariantCommandOptions, IResult> playVodVariantCommand, IMediaConsumption mediaConsumptionCapability, IntervalClock intervalClock)
        {

            #region Sanity checks

            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _CatalogBrowseService = catalogBrowseService ?? throw new ArgumentNullException(nameof(catalogBrowseService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _VodDownloadRequestManagement = vodDownloadRequestManagement ?? throw new ArgumentNullException(nameof(vodDownloadRequestManagement));

            if (downloadManagement == null) throw new ArgumentNullException(nameof(downloadManagement));

            _AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
            _PlayVodVariantCommand = playVodVariantCommand ?? throw new ArgumentNullException(nameof(playVodVariantCommand));
            _MediaConsumptionCapability = mediaConsumptionCapability ?? throw new ArgumentNullException(nameof(mediaConsumptionCapability));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));

            #endregion

            // Starts false because the first subscription happens in the finally block of
            // LoadData.
            _IsSubscribedToDownloadRequestUpdateEvents = false;

            // Reacts to the view model's own property changes; this is what links the identifier,
            // the request and the command states.
            PropertyChanged += VodDownloadRequestDetailViewModel_PropertyChanged;


            _ErrorsReadOnly = new ReadOnlyObservableCollection<IError>(_Errors);

            _RemoveDownloadRequestContextualCommand = new RemoveVodDownloadRequestContextualCommand(vodDownloadRequestManagement);
            _PauseDownloadContextualCommand = new Implementation.DownloadToGo.PauseDownloadContextualCommand(downloadManagement);
            _ResumeDownloadContextualCommand = new Implementation.DownloadToGo.ResumeDownloadContextualCommand(downloadManagement);

            // These three handlers outlive any single load and are detached only in Dispose.
            _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;

            _IntervalClock.IntervalElapsed += _IntervalClock_IntervalElapsed;

            _IntervalClock.CurrentTimeChanged += _IntervalClock_CurrentTimeChanged;

            // Seeds _CurrentTime from the clock. Its setter re-evaluates the commands, so all five
            // are created here; with no request loaded, all of them are disabled.
            DetermineCurrentTime();
        }


        /// <summary>
        /// A new identifier drops the loaded request, so no command acts on the old one. Any change
        /// of DownloadRequest then re-evaluates all five commands.
        /// </summary>
        private void VodDownloadRequestDetailViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case nameof(DownloadRequestIdentifier):
                    {
                        DownloadRequest = null;
                        break;
                    }

                case nameof(DownloadRequest):
                    {
                        ExecuteDetermineCanExecuteOfCommands();
                        break;
                    }
            }
        }

        /// <summary>
        /// Attached to the transfer progress when the request is accepted. When the transfer
        /// reaches Completed, the pause, resume and play predicates are re-checked, since they
        /// depend on the transfer status and on the downloaded content.
        /// </summary>
        private void TransferProgress_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ITransferProgress.TransferStatus) &&
                ((ITransferProgress)sender).TransferStatus == TransferStatus.Completed)
            {
                ExecuteDetermineCanExecuteOfCommands();
            }
        }

        #endregion



        #region VOD.IVodDownloadRequestDetailViewModel implementation

        /// <summary>
        /// Goes through the property rather than the field so that the PropertyChanged handler runs
        /// and resets DownloadRequest.
        /// </summary>
        VodDownloadRequestIdentifier IVodDownloadRequestDetailViewModel.DownloadRequestIdentifier { set => DownloadRequestIdentifier = value; }

        /// <summary>
        /// The PropertyChanged handler has no case for TargetPlayer, so the play commands see a new
        /// player only at their next re-evaluation.
        /// </summary>
        IMediaControllable IVodDownloadRequestDetailViewModel.TargetPlayer { set => SetValue(ref _TargetPlayer, value, nameof(IVodDownloadRequestDetailViewModel.TargetPlayer)); }

        IVodDownloadRequest IVodDownloadRequestDetailViewModel.DownloadRequest => DownloadRequest;


        Task IVodDownloadRequestDetailViewModel.LoadData(CancellationToken? cancellationToken) => LoadData(cancellationToken);


        IExecutionCapableCommand<IError> IVodDownloadRequestDetailViewModel.RemoveDownloadRequestCommand => RemoveDownloadRequestCommand;

        IExecutionCapableCommand<IError> IVodDownloadRequestDetailViewModel.PauseDownloadCommand => PauseDownloadCommand;

        IExecutionCapableCommand<IError> IVodDownloadRequestDetailViewModel.ResumeDownloadCommand => ResumeDownloadCommand;

        IExecutionCapableCommand<IError> IVodDownloadRequestDetailViewModel.PlayOnTargetPlayerCommand => PlayDownloadOnTargetPlayerCommand;

        IExecutionCapableCommand<IError> IVodDownloadRequestDetailViewModel.ResumePlayOnTargetPlayerCommand => ResumePlayDownloadOnTargetPlayerCommand;


        ReadOnlyObservableCollection<IError> IVodDownloadRequestDetailViewModel.Errors => Errors;

        #endregion



        #region IVodDownloadRequestDetailViewModel implementation

        #region Properties

        protected virtual VodDownloadRequestIdentifier DownloadRequestIdentifier
        {
            get { return _DownloadRequestIdentifier; }
            // SetValue raises PropertyChanged under this name, which the handler above reacts to
            // by nulling DownloadRequest.
            set { SetValue(ref _DownloadRequestIdentifier, value, nameof(DownloadRequestIdentifier)); }
        }


        protected virtual IVodDownloadRequest DownloadRequest
        {
            get { return _DownloadRequest; }
            // Only LoadData and RemoveDownloadRequest assign this; each change re-evaluates the
            // commands through the PropertyChanged handler.
            private set { SetValue(ref _DownloadRequest, value, nameof(DownloadRequest)); }
        }

        #endregion



        #region Functions

        /// <summary>
        /// Loads the request named by DownloadRequestIdentifier. Each early return adds one error:
        /// no identifier, request not found, missing account or device, or no catalog variant. A
        /// second call made while a load is running returns at once and does nothing.
        /// </summary>
        protected virtual async Task LoadData(CancellationToken? cancellationToken)
        {
            if (_IsLoadingData) return;

            try
            {
                _IsLoadingData = true;
                // With _IsLoadingData set, this disables every command for the length of the load.
                ExecuteDetermineCanExecuteOfCommands();

                _Errors.Clear();

                // Must run before the account and client fields are overwritten below, so the
                // unsubscribe uses the same pair that the last subscribe used.
                StopListeningForDownloadRequestUpdateEvents();

                // The identifier is copied to a local so the whole load works on one value even if
                // the property changes during the awaits.
                var downloadRequestIdentifier = _DownloadRequestIdentifier;

                // Drops the observers and the transfer handler of the previously loaded request.
                // DownloadRequest itself stays set until the new one is assigned below.
                ClearDownloadRequestResources();


                if (downloadRequestIdentifier == null)
                {
                    _Errors.Add(new Error.Error<Exception>(new NoDownloadRequestIdentifierProvidedException(), $"{_ViewModelName}-{nameof(LoadData)}"));
                    return;
                }


                // The three lookups run in parallel. If any of them throws, WhenAll rethrows and
                // the catch block records the exception.
                var accountIdentifierTask = _AccountIdentifierProvider.GetValue(cancellationToken);
                var clientIdentifierTask = _ClientIdentifierProvider.GetValue(cancellationToken);

                var downloadRequestTask = _VodDownloadRequestManagement.GetDownloadRequest(downloadRequestIdentifier, cancellationToken);

                await Task.WhenAll(accountIdentifierTask, clientIdentifierTask, downloadRequestTask).ConfigureAwait(false);

                var vodDownloadRequest = downloadRequestTask.Result;

                // A missing request is checked before a missing account or device, so a request
                // that is not found is reported even when both identifiers are also missing.
                if (vodDownloadRequest == null)
                {
                    _Errors.Add(new Error.Error<Exception>(new DownloadRequestNotFoundException(), $"{_ViewModelName}-{nameof(LoadData)}"));
                    return;
                }


                var currentAccount = accountIdentifierTask.Result;
                var currentDevice = clientIdentifierTask.Result;

                if (currentAccount == null || currentDevice == null)
                {
                    _Errors.Add(new Error.Error<Exception>(new AccountOrDeviceNotProvidedException(), $"{_ViewModelName}-{nameof(LoadData)}"));
                    return;
                }


                _AccountIdentifier = currentAccount;
                _ClientIdentifier = currentDevice;


                var vodVariant = await _CatalogBrowseService.GetVodVariant(vodDownloadRequest.AssetIdentifier, cancellationToken).ConfigureAwait(false);

                if (vodVariant == null)
                {
                    _Errors.Add(new Error.Error<Exception>(new UnableToRetrieveVodDetailsException(), $"{_ViewModelName}-{nameof(LoadData)}"));
                    return;
                }


                // The adapter carries the current account and device into the view-level variant
                // that the VodDownloadRequest wrapper exposes.
                var domainModelVodVariantToVoDVariantAdapter = new DomainModelVODVariantToVODVariantAdapter(vodVariant)
                {
                    CurrentAccount = currentAccount,
                    CurrentDevice = currentDevice
                };

                var request = new VodDownloadRequest(vodDownloadRequest, domainModelVodVariantToVoDVariantAdapter);

                var voDVariant = ((IVodDownloadRequest)request).VodVariant;

                // These three Tasks are not awaited. They run alongside the rest of LoadData and
                // may finish after it returns, and exceptions inside them do not reach the catch
                // block below. ValidUntil is set by the third one, and the play commands read it
                // at their next re-evaluation.
                UpdateParentalControlContext(voDVariant, _ParentalControlService, cancellationToken);
                UpdateWatchedProgressContext(voDVariant, _LastViewedPositionProvider, cancellationToken);
                UpdateAvailabilityContext(request, _MediaConsumptionCapability, cancellationToken);


                // Declared first and assigned next; the lambdas do not refer to these variables,
                // so the split has no effect on the result.
                var stateObserver = default(Observer<DownloadRequestStatus>);
                var errorObserver = default(Observer<DownloadRequestError>);

                stateObserver = new Observer<DownloadRequestStatus>(status =>
                {
                    // Accepted means a media transfer may now exist on the domain request. Its
                    // progress is watched so that reaching Completed re-enables the relevant
                    // commands.
                    if (status == DownloadRequestStatus.Accepted)
                    {
                        var mediaTransfer = vodDownloadRequest.Download.MediaTransfer;
                        if (mediaTransfer != null)
                        {
                            mediaTransfer.TransferProgress.PropertyChanged += TransferProgress_PropertyChanged;
                        }
                        ExecuteDetermineCanExecuteOfCommands();
                    }

                    if (status == DownloadRequestStatus.CancelledByUser)
                    {
                        ExecuteDetermineCanExecuteOfCommands();
                    }
                }, ()=> ExecuteDetermineCanExecuteOfCommands(), e =>
                {
                    _Errors.Add(new Error.Error<Exception>(e, $"{_ViewModelName}-{nameof(LoadData)}-statusObserver"));
                    ExecuteDetermineCanExecuteOfCommands();
                });


                errorObserver = new Observer<DownloadRequestError>(error =>
                {
                    _Errors.Add(new Error.Error<DownloadRequestError>(error, $"{_ViewModelName}-{nameof(LoadData)}-errorObserver"));
                    ExecuteDetermineCanExecuteOfCommands();

                }, () =>
                {
                    _DisposableErrorObserver?.Dispose();
                    ExecuteDetermineCanExecuteOfCommands();

                } ,e =>
                {
                    _Errors.Add(new Error.Error<Exception>(e, $"{_ViewModelName}-{nameof(LoadData)}-errorObserver"));
                    ExecuteDetermineCanExecuteOfCommands();
                });



                // Subscriptions are made before DownloadRequest is set. A status or error pushed
                // at once can therefore already update the commands, though every command stays
                // disabled while _IsLoadingData is true.
                _DisposableStateObserver = vodDownloadRequest.Status.Subscribe(stateObserver);
                _DisposableErrorObserver = vodDownloadRequest.Error.Subscribe(errorObserver);

                // Assigning the request fires PropertyChanged, but the commands still evaluate as
                // disabled because the loading flag is set; the finally block evaluates them again
                // after clearing it.
                DownloadRequest = request;


            }
            catch (Exception e)
            {
                // Any exception thrown by the awaited lookups or by building the wrapper ends the
                // load here, and the previous DownloadRequest stays in place.
                _Errors.Add(new Error.Error<Exception>(e, $"{_ViewModelName}-{nameof(LoadData)}"));
            }
            finally
            {
                _IsLoadingData = false;
                ExecuteDetermineCanExecuteOfCommands();
                // Runs on every exit path, including the early returns, with whichever account and
                // client identifiers are stored at that moment.
                StartListeningForDownloadRequestUpdateEvents();
            }
        }

        #endregion

        #region Commands.RemoveDownloadRequestCommand
        /// <summary>
        /// Remove is allowed whenever a request is loaded and no load, remove, pause or resume is
        /// running.
        /// </summary>
        protected virtual IExecutionCapableCommand<IError> RemoveDownloadRequestCommand
        {
            get
            {
                if (_RemoveDownloadRequestCommand == null)
                    _RemoveDownloadRequestCommand = new ExecutionCapableCommand(cancellationToken => RemoveDownloadRequest(cancellationToken), ()=> CheckIfDownloadRequestExistsAndNoActionIsOngoing());

                return _RemoveDownloadRequestCommand;
            }
        }


        /// <summary>
        /// The removal is awaited first; only after it succeeds is the transfer handler detached
        /// and the local state cleared. On failure the request stays loaded and the error is both
        /// stored and returned.
        /// </summary>
        private async Task<IError> RemoveDownloadRequest(CancellationToken? cancellationToken)
        {
            try
            {
                _IsRemovingDownloadRequest = true;
                ExecuteDetermineCanExecuteOfCommands();


                await _RemoveDownloadRequestContextualCommand.Execute(DownloadRequestIdentifier, cancellationToken).ConfigureAwait(false);

                // Must be read before DownloadRequestIdentifier is set to null, because that
                // assignment nulls DownloadRequest through the PropertyChanged handler.
                var transfer = DownloadRequest.VodDownloadRequest.Download?.MediaTransfer;

                if (transfer != null)
                {
                    transfer.TransferProgress.PropertyChanged -= TransferProgress_PropertyChanged;
                }

                // With SetValue raising PropertyChanged, this already nulls DownloadRequest, so
                // the next line only keeps the end state explicit.
                DownloadRequestIdentifier = null;
                DownloadRequest = null;

                // A null IError is the success result of every command method here.
                return null;
            }
            catch (Exception e)
            {
                var error = new Error.Error<Exception>(e, $"{_ViewModelName}-{nameof(RemoveDownloadRequest)}");
                _Errors.Add(error);

                return error;
            }
            finally
            {
                _IsRemovingDownloadRequest = false;
                ExecuteDetermineCanExecuteOfCommands();
            }
        }
        #endregion

        #region Commands.PauseDownloadCommand

        protected virtual IExecutionCapableCommand<IError> PauseDownloadCommand
        {
            get
            {
                // Pause needs a loaded request, no action running, an existing download, and a
                // transfer status of NotStarted or Transferring. The && chain checks the download
                // before reading its status.
                if (_PauseDownloadCommand == null)
                    _PauseDownloadCommand = new ExecutionCapableCommand(cancellationToken => PauseDownload(cancellationToken),
                    ()=> CheckIfDownloadRequestExistsAndNoActionIsOngoing() && CheckIfDownloadExist() && CheckIfTransferStatusIsIn(new[] {TransferStatus.NotStarted, TransferStatus.Transferring}));

                return _PauseDownloadCommand;
            }
        }


        private async Task<IError> PauseDownload(CancellationToken? cancellationToken)
        {
            try
            {
                _IsPausingDownload = true;
                ExecuteDetermineCanExecuteOfCommands();

                // Download is not null-checked here, because the can-execute predicate required it
                // when the command was enabled.
                await _PauseDownloadContextualCommand.Execute(DownloadRequest.VodDownloadRequest.Download.Identifier, cancellationToken).ConfigureAwait(false);

                return null;
            }
            catch (Exception e)
            {
                var error = new Error.Error<Exception>(e, $"{_ViewModelName}-{nameof(PauseDownload)}");
                _Errors.Add(error);

                return error;
            }
            finally
            {
                _IsPausingDownload = false;
                ExecuteDetermineCanExecuteOfCommands();
            }
        }
        #endregion


        #region Commands.ResumeDownloadCommand

        protected virtual IExecutionCapableCommand<IError> ResumeDownloadCommand
        {
            get
            {
                // Resume is the mirror of pause and needs a transfer status of Paused or
                // PausedDueToFailure. For example, a transfer at Transferring enables pause and
                // disables resume.
                if (_ResumeDownloadCommand == null)
                    _ResumeDownloadCommand = new ExecutionCapableCommand(cancellationToken => ResumeDownload(cancellationToken),
                    ()=> CheckIfDownloadRequestExistsAndNoActionIsOngoing() && CheckIfDownloadExist() && CheckIfTransferStatusIsIn(new[] {TransferStatus.Paused, TransferStatus.PausedDueToFailure}));

                return _ResumeDownloadCommand;
            }
        }


        private async Task<IError> ResumeDownload(CancellationToken? cancellationToken)
        {
            try
            {
                _IsResumingDownload = true;
                ExecuteDetermineCanExecuteOfCommands();

                await _ResumeDownloadContextualCommand.Execute(DownloadRequest.VodDownloadRequest.Download.Identifier, cancellationToken).ConfigureAwait(false);

                return null;
            }
            catch (Exception e)
            {
                var error = new Error.Error<Exception>(e, $"{_ViewModelName}-{nameof(ResumeDownload)}");
                _Errors.Add(error);

                return error;
            }
            finally
            {
                _IsResumingDownload = false;
                ExecuteDetermineCanExecuteOfCommands();
            }
        }
        #endregion


        #region Commands.PlayDownloadOnTargetPlayerCommand

        protected virtual IExecutionCapableCommand<IError> PlayDownloadOnTargetPlayerCommand
        {
            get
            {
                // Plain play starts from the beginning; its predicate passes TimeSpan.Zero, which
                // the resumePlaying == false branch ignores.
                if (_PlayDownloadOnTargetPlayerCommand == null)
                    _PlayDownloadOnTargetPlayerCommand = new ExecutionCapableCommand(cancellationToken =>
                    PlayDownloadOnTargetPlayer(resumePlaying:false, cancellationToken), ()=> DetermineIfPlayIsExecutable(resumePlaying:false, watchedProgress:TimeSpan.Zero));

                return _PlayDownloadOnTargetPlayerCommand;
            }
        }

        protected virtual IExecutionCapableCommand<IError> ResumePlayDownloadOnTargetPlayerCommand
        {
            get
            {
                // Resume-play passes the variant's watched progress, which is null when no request
                // is loaded.
                if (_ResumePlayDownloadOnTargetPlayerCommand == null)
                    _ResumePlayDownloadOnTargetPlayerCommand = new ExecutionCapableCommand(cancellationToken =>
                        PlayDownloadOnTargetPlayer(resumePlaying:true, cancellationToken), ()=> DetermineIfPlayIsExecutable(resumePlaying:true, _DownloadRequest?.VodVariant.WatchedProgress));

                return _ResumePlayDownloadOnTargetPlayerCommand;
            }
        }


        /// <summary>
        /// Requires a target player, a loaded request with no action running, a download and its
        /// downloaded content. For resume it also needs a progress that is not null and not zero: a
        /// null or 00:00:00 progress disables it, while 00:05:00 passes. The final decision comes
        /// from CanExecuteOfPlayCommand.
        /// </summary>
        private bool DetermineIfPlayIsExecutable(bool resumePlaying, TimeSpan? watchedProgress)
        {
            if ( _TargetPlayer != null &&
                CheckIfDownloadRequestExistsAndNoActionIsOngoing() &&
                CheckIfDownloadExist() && CheckIfDownloadedContentExists() &&
                (resumePlaying==false || (watchedProgress!=TimeSpan.Zero && watchedProgress.HasValue)))
            {
                return CanExecuteOfPlayCommand(resumePlaying);
            }

            return false;
        }


        private async Task<IError> PlayDownloadOnTargetPlayer(bool resumePlaying, CancellationToken? cancellationToken)
        {
            try
            {
                // No busy flag is set during playback start, so this re-evaluation does not
                // disable the other commands.
                ExecuteDetermineCanExecuteOfCommands();

                var result = await StartPlay(resumePlaying, cancellationToken).ConfigureAwait(false);
                if (!result.IsSuccessful)
                {
                    var error = result.Error;
                    // A failed result without an error object is reported as a plain
                    // PlayoutOfDownloadFailedException.
                    if (error == null)
                    {
                        var failureError = new Error.Error<Exception>(new PlayoutOfDownloadFailedException(), $"{_ViewModelName}-{nameof(PlayDownloadOnTargetPlayer)}");
                        _Errors.Add(failureError);
                        return failureError;
                    }


                    // The message has the form "code-details". For example, a code that renders as
                    // 42 with null Details gives "42-". A domain-model error supplies its own Code
                    // in place of the base one.
                    var errorCode = error.Code.ToString();

                    if (error is Bellelin.TV.DomainModel.Error domainModelError)
                        errorCode = domainModelError.Code.ToString();

                    var errorAsString = $"{errorCode}-{error.Details??string.Empty}";

                    var playoutError = new Error.Error<Exception>(new PlayoutOfDownloadFailedException(errorAsString), $"{_ViewModelName}-{nameof(PlayDownloadOnTargetPlayer)}");
                    _Errors.Add(playoutError);

                    return playoutError;
                }
            }
            catch (Exception e)
            {
                var error = new Error.Error<Exception>(e, $"{_ViewModelName}-{nameof(PlayDownloadOnTargetPlayer)}");
                _Errors.Add(error);

                return error;
            }
            finally
            {
                ExecuteDetermineCanExecuteOfCommands();
            }

            // Reached only when the result was successful, which counts as no error.
            return null;
        }


        /// <summary>
        /// Unwraps the catalog variant held by the view-level variant and pairs it with the
        /// downloaded media, so the playable item points at local content. The options must match
        /// the ones built in CanExecuteOfPlayCommand.
        /// </summary>
        private Task<IResult> StartPlay(bool resumePlaying, CancellationToken? cancellationToken)
        {
            var voDVariant = (_DownloadRequest.VodVariant as IContainer<Bellelin.TV.VODCatalog.API.IVODVariant>).ContainedItem;

            var downloadedContent = _DownloadRequest.VodDownloadRequest.Download.DownloadedMediaContent;

            var downloadedVod = new DownloadedVod(voDVariant, downloadedContent);

            var commandOptions = new PlayVODVariantCommandOptions
            {
                Player = _TargetPlayer,
                VodPlayableItem = new DownloadedVodPlayableItem(downloadedVod),
                ResumePlaying = resumePlaying
            };

            return _PlayVodVariantCommand.Execute(commandOptions, cancellationToken);
        }

        /// <summary>
        /// Needs a known ValidUntil that is not before the current time. It then asks the play
        /// command whether it can run the same options that StartPlay would pass, and returns false
        /// if the command does not implement IExecutionCapable.
        /// </summary>
        private bool CanExecuteOfPlayCommand(bool resumePlaying)
        {
            var request = _DownloadRequest;
            var voDVariant = (request.VodVariant as IContainer<Bellelin.TV.VODCatalog.API.IVODVariant>).ContainedItem;

            var downloadedContent = request.VodDownloadRequest.Download.DownloadedMediaContent;

            var validUntil = request.ValidUntil;
            // A null ValidUntil means the availability lookup has not finished or found no
            // downloaded content, so play stays disabled.
            if (!validUntil.HasValue)
                return false;

            // The lifted comparison is false when _CurrentTime is null, so an unknown time does
            // not block play. For example, with ValidUntil 10:00, a current time of 10:05 rejects
            // and 09:55 passes.
            if (validUntil < _CurrentTime)
                return false;

            var downloadedVod = new DownloadedVod(voDVariant, downloadedContent);

            var commandOptions = new PlayVODVariantCommandOptions
            {
                Player = _TargetPlayer,
                VodPlayableItem = new DownloadedVodPlayableItem(downloadedVod),
                ResumePlaying = resumePlaying
            };

            return _PlayVodVariantCommand is Bellelin.Core.CommandPattern.IExecutionCapable<PlayVODVariantCommandOptions> executionCapable && executionCapable.CanExecute(commandOptions);
        }
        #endregion

        /// <summary>
        /// The shared base predicate of all five commands.
        /// </summary>
        private bool CheckIfDownloadRequestExistsAndNoActionIsOngoing()
        {
            return _IsLoadingData == false
                   && _IsRemovingDownloadRequest == false
                   && _IsPausingDownload == false
                   && _IsResumingDownload == false
                   && DownloadRequest != null;

        }

        private bool CheckIfDownloadExist()
        {
            return DownloadRequest?.VodDownloadRequest.Download !=null;
        }

        /// <summary>
        /// Reads Download without a null check, so it relies on CheckIfDownloadExist coming first
        /// in the &amp;&amp; chain, as both pause and resume do.
        /// </summary>
        private bool CheckIfTransferStatusIsIn(TransferStatus[] transferStatuses)
        {
            return transferStatuses.Contains(DownloadRequest.VodDownloadRequest.Download.MediaTransfer?.TransferProgress.TransferStatus);
        }

        private bool CheckIfDownloadedContentExists()
        {
            // Like the transfer-status check, this relies on CheckIfDownloadExist having passed
            // earlier in the same condition.
            return DownloadRequest.VodDownloadRequest.Download.DownloadedMediaContent != null;
        }


        /// <summary>
        /// Calling the getters creates any missing command. The casts hold for the commands built
        /// here; an override of a getter that returns another type would make the cast throw
        /// InvalidCastException.
        /// </summary>
        private void ExecuteDetermineCanExecuteOfCommands()
        {
            ((ExecutionCapableCommand)RemoveDownloadRequestCommand).DetermineCanExecute();
            ((ExecutionCapableCommand)ResumeDownloadCommand).DetermineCanExecute();
            ((ExecutionCapableCommand)PauseDownloadCommand).DetermineCanExecute();
            ((ExecutionCapableCommand)PlayDownloadOnTargetPlayerCommand).DetermineCanExecute();
            ((ExecutionCapableCommand)ResumePlayDownloadOnTargetPlayerCommand).DetermineCanExecute();
        }

        #endregion

        #region Observables

        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get { return _ErrorsReadOnly; }
        }

        #endregion




        #region IDisposable

        void IDisposable.Dispose()
        {
            Dispose();
        }

        #endregion



        #region Internal functions

        /// <summary>
        /// Releases the per-request observers and the request-updated subscription, then detaches
        /// the storage and clock handlers that the constructor attached.
        /// </summary>
        protected virtual void Dispose()
        {
            ClearDownloadRequestResources();

            _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
            _IntervalClock.IntervalElapsed -= _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged -= _IntervalClock_CurrentTimeChanged;
        }


        protected virtual void LastViewedPositionStorageOnLastViewedPositionChanged(object sender, LastViewedPositionChangedEventArgs eventArgs)
        {
            // Ignored during a load, because the request being loaded is not assigned yet and its
            // progress comes from the provider query instead.
            if (_IsLoadingData) return;

            if (eventArgs == null) return;

            if (eventArgs.AssetType == StreamType.VOD)
            {
                var vodVariant = _DownloadRequest?.VodVariant;

                // Only an event for the loaded variant's Id updates its watched progress; events
                // for other VOD assets and for other stream types are dropped.
                if (vodVariant?.Id == eventArgs.Id)
                {
                    ((ILastViewedPositionContextualizable)vodVariant).SetWatchedProgressContext(eventArgs.NewViewedPosition);
                }
            }
        }



        /// <summary>
        /// Refreshes ValidUntil when the updated request is the loaded one. It skips the refresh
        /// while loading, while removing, or when no download exists; the refresh Task is not
        /// awaited.
        /// </summary>
        protected void HandleDownloadRequestUpdateEvents(DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier> eventArgs)
        {
            var request = DownloadRequest;

            // CheckIfDownloadExist also returns false when no request is loaded, so request is not
            // null past this line.
            if (_IsLoadingData || !CheckIfDownloadExist() || _IsRemovingDownloadRequest) return;

            if (eventArgs == null) return;

            var vodDownloadRequestIdentifier = eventArgs.DownloadRequest.Identifier;


            if (request.VodDownloadRequest.Identifier == vodDownloadRequestIdentifier)
            {
                UpdateAvailabilityContext(request, _MediaConsumptionCapability, CancellationToken.None);
            }
        }

        /// <summary>
        /// Always subscribes and sets the flag, so the next Stop call, in LoadData or in
        /// ClearDownloadRequestResources, removes this subscription.
        /// </summary>
        private void StartListeningForDownloadRequestUpdateEvents()
        {
            _VodDownloadRequestManagement.SubscribeToDownloadRequestUpdatedEvent(HandleDownloadRequestUpdateEvents,_AccountIdentifier, _ClientIdentifier);
            _IsSubscribedToDownloadRequestUpdateEvents = true;
        }

        private void StopListeningForDownloadRequestUpdateEvents()
        {
            if (_IsSubscribedToDownloadRequestUpdateEvents)
            {
                _VodDownloadRequestManagement.UnsubscribeFromDownloadRequestUpdatedEvent(HandleDownloadRequestUpdateEvents, _AccountIdentifier, _ClientIdentifier);
                _IsSubscribedToDownloadRequestUpdateEvents = false;
            }
        }

        /// <summary>
        /// Undoes everything tied to one loaded request: the two stream subscriptions, the
        /// transfer-completion handler and the request-updated subscription. It then re-checks the
        /// commands.
        /// </summary>
        private void ClearDownloadRequestResources()
        {
            if (_DisposableStateObserver != null)
            {
                _DisposableStateObserver.Dispose();
                _DisposableStateObserver = null;
            }

            if (_DisposableErrorObserver != null)
            {
                _DisposableErrorObserver.Dispose();
                _DisposableErrorObserver = null;
            }

            // The handler was attached to the domain request's transfer, which is the same object
            // reached through DownloadRequest.VodDownloadRequest, so detaching it here matches the
            // attach in the status observer.
            var transferProgress = DownloadRequest?.VodDownloadRequest.Download?.MediaTransfer?.TransferProgress;

            if (transferProgress != null)
            {
                transferProgress.PropertyChanged -= TransferProgress_PropertyChanged;
            }

            StopListeningForDownloadRequestUpdateEvents();

            ExecuteDetermineCanExecuteOfCommands();
        }


        /// <summary>
        /// Sets the watched progress only when the lookup succeeds and returns a position;
        /// otherwise the variant keeps its current progress.
        /// </summary>
        private static async Task UpdateWatchedProgressContext(Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVODVariant vodVariant, ILastViewedPositionProvider lastViewedPositionProvider, CancellationToken? cancellationToken)
        {
            var id = vodVariant.Id;

            var watchedProgressResult = await lastViewedPositionProvider.GetLastViewedPosition(Bellelin.TV.DomainModel.StreamType.VOD, id, cancellationToken).ConfigureAwait(false);

            if (watchedProgressResult.IsSuccessful)
            {
                var result = watchedProgressResult.Result;

                if (result != null)
                {
                    ((ILastViewedPositionContextualizable)vodVariant).SetWatchedProgressContext(result.Position);
                }
            }
        }

        /// <summary>
        /// Asks the parental-control service how much metadata of the underlying catalog variant
        /// may be shown, and stores the answer on the view-level variant.
        /// </summary>
        private static async Task UpdateParentalControlContext(Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVODVariant vodVariant, IParentalControlService parentalControlService, CancellationToken? cancellationToken)
        {
            var voDVariant = vodVariant as IContainer<Bellelin.TV.VODCatalog.API.IVODVariant>;

            var metadataVisibilityContextualizable = vodVariant as IVODMetadataVisibilityContextualizable;

            var metadataVisibility = await parentalControlService.GetMetadataVisibilityForVODVariant(voDVariant.ContainedItem, cancellationToken).ConfigureAwait(false);

            metadataVisibilityContextualizable.SetMetadataVisibility(metadataVisibility);
        }

        private static async Task UpdateAvailabilityContext(IVodDownloadRequest request, IMediaConsumption mediaConsumptionCapability, CancellationToken? cancellationToken)
        {
            // Only the concrete VodDownloadRequest has a settable ValidUntil; any other
            // implementation is left unchanged.
            if (!(request is VodDownloadRequest vodDownloadRequest)) return;

            var downloadedMediaContent = request.VodDownloadRequest.Download?.DownloadedMediaContent;

            // Without downloaded content there is no playout limit to ask for, so ValidUntil keeps
            // its previous value.
            if (downloadedMediaContent == null) return;


            var validUntilResult = await mediaConsumptionCapability.GetPlayoutLimitDateAndTime(downloadedMediaContent, cancellationToken).ConfigureAwait(false);

            // The playout limit becomes ValidUntil, which CanExecuteOfPlayCommand compares with
            // _CurrentTime.
            vodDownloadRequest.ValidUntil = validUntilResult;
        }

        #endregion



        #region Internal members

        /// <summary>
        /// What is the current time
        /// </summary>        
        private DateTime? _CurrentTime
        {
            get { return _LocalStoredTime; }
            set
            {
                // Commands are re-evaluated only when the time actually changes, so repeated
                // identical ticks cost nothing. Each change can toggle play on or off against
                // ValidUntil.
                if (value != _LocalStoredTime)
                {
                    _LocalStoredTime = value;
                    ExecuteDetermineCanExecuteOfCommands();
                }
            }
        }

        /// <summary>
        /// Both clock events feed the same property, so either a reported time change or an elapsed
        /// interval can expire playback.
        /// </summary>
        private void _IntervalClock_CurrentTimeChanged(object sender, DateTime e)
        {
            _CurrentTime = e;
        }


        private void _IntervalClock_IntervalElapsed(object sender, DateTime e)
        {
            _CurrentTime = e;
        }

        private void DetermineCurrentTime()
        {
            // Reads the current time through the clock's ITimeService interface, so the first
            // check does not wait for a tick.
            _CurrentTime = ((ITimeService)_IntervalClock).GetCurrentTime();
        }

        #endregion


    }

}
