/*
 * Presents the detail of one VOD title to a view. It resolves the title from either a text id or a
 * VodIdentifier and loads it through the catalog service. It wraps the result in an adapter, then
 * fills parental-control visibility, watched progress and optional variant lists in the
 * background. When built with the download-capable constructor it also tracks one download request
 * for the main variant. A command's availability follows the loading, requesting and
 * existing-request state. Callers set Id or VodIdentifier (and optionally VariantIds) before
 * LoadData. Assigning VOD at the end of LoadData raises PropertyChanged, which starts the lookup
 * of any existing download request.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API.VODCatalog;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Context;
using Bellelin.Core.Container;
using Bellelin.Core.Observer;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Media;
using Bellelin.TV.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error.Exceptions;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;
using IVOD = Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVOD;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD

{
    /// <summary>
    /// Interface members are implemented explicitly and forward to protected virtual counterparts,
    /// so subclasses can override behaviour without widening the public surface.
    /// </summary>
    public class VODDetailViewModel : BaseNotifyPropertyChanged, IVODDetailViewModel, IDisposable
    {
        #region -   Constants, enums, records   -

        /// <summary>
        /// Used as the prefix of error source tags, e.g. "VODDetailViewModel-LoadData" when
        /// LoadData records a missing identifier.
        /// </summary>
        private const string _ViewModelName = nameof(VODDetailViewModel);

        #endregion

        #region -     Fields     -

        private string _Id;
        private VodIdentifier _VodIdentifier;
        /// <summary>
        /// Raw variant ids as supplied by the caller; the setter converts them into _VODVariantIds.
        /// </summary>
        private IReadOnlyCollection<string> _VariantIds;
        /// <summary>
        /// Set to true only by the download-capable constructor. It gates removal-event
        /// subscription and whether variant adapters receive account and device identifiers.
        /// </summary>
        private bool _Download2GoActive;
        private IVOD _VOD;
        /// <summary>
        /// Derived from Id by DetermineVodId and used by LoadData only when no VodIdentifier was
        /// given.
        /// </summary>
        private IVODVariantId _VODVariantId;
        private IReadOnlyCollection<IVODVariantId> _VODVariantIds;

        private readonly IValueProvider<AccountIdentifier> _AccountIdentifierProvider;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;
        /// <summary>
        /// Identifiers captured by the last LoadData that reached the subscription step. They are
        /// kept so the removal-event unsubscribe uses the same pair as the subscribe.
        /// </summary>
        private AccountIdentifier _AccountIdentifier;
        private ClientIdentifier _ClientIdentifier;

        private readonly ObservableCollection<IError> _Errors = new ObservableCollection<IError>();
        /// <summary>
        /// Read-only wrapper over _Errors, so views observe additions and clears but cannot modify
        /// the list.
        /// </summary>
        private readonly ReadOnlyObservableCollection<IError> _ErrorsReadOnly;

        private IExecutionCapableCommand<IError> _RequestDownloadCommand;
        /// <summary>
        /// Non-null while a download request is known for the main variant; this blocks a new
        /// request through CheckIfDownloadCanBeRequested.
        /// </summary>
        private VodDownloadRequestIdentifier _DownloadRequestIdentifier;

        /// <summary>
        /// Both flags feed CheckIfDownloadCanBeRequested, so the command is disabled while either
        /// operation runs.
        /// </summary>
        private bool _IsRequestingDownload;
        private bool _IsLoadingData;

        /// <summary>
        /// Handle of the current subscription to a download request's error stream;
        /// DisposeObservers disposes and clears it.
        /// </summary>
        private IDisposable _DisposableErrorObserver;

        #endregion

        #region - Contextual Commands -
        /// <summary>
        /// Stays null when the first constructor is used, as does VodDownloadRequestManagement.
        /// </summary>
        private readonly IContextualCommand<RequestVodDownloadContext, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> _RequestVodDownloadContextualCommand;

        #endregion

        #region -  Constructors, destructors & instantiators  -

        /// <summary>
        /// Builds a view model without download support: the download members stay null and
        /// _Download2GoActive stays false.
        /// </summary>
        public VODDetailViewModel(IVODCatalogBrowseService catalogBrowseService, IParentalControlService parentalControlService, ILastViewedPositionProvider lastViewedPositionProvider, ILastViewedPositionStorage lastViewedPositionStorage, IValueProvider<AccountIdentifier> accountIdentifierProvider, IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            CatalogBrowseService = catalogBrowseService ?? throw new ArgumentNullException(nameof(catalogBrowseService));
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));

            // Keeps watched progress current after loading; Dispose removes this handler so the
            // storage does not keep the view model alive.
            LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;

            // The view model listens to its own notifications so that a new VOD or download
            // identifier triggers follow-up work.
            PropertyChanged += VODDetailViewModel_PropertyChanged;

            _ErrorsReadOnly = new ReadOnlyObservableCollection<IError>(_Errors);
        }

        /// <summary>
        /// Chains to the basic constructor first, then adds the download dependencies and enables
        /// download handling.
        /// </summary>
        public VODDetailViewModel(IVODCatalogBrowseService catalogBrowseService, IParentalControlService parentalControlService, ILastViewedPositionProvider lastViewedPositionProvider, ILastViewedPositionStorage lastViewedPositionStorage, IVodDownloadRequestManagement vodDownloadRequestManagement, IValueProvider<IReadOnlyList<VideoStreamingConfiguration>> videoStreamingConfigurationsValueProvider, IValueProvider<DirectoryInfo> baseDownloadLocationValueProvider, IValueProvider<AccountIdentifier> accountIdentifierProvider, IValueProvider<ClientIdentifier> clientIdentifierProvider)
            : this(catalogBrowseService, parentalControlService, lastViewedPositionProvider, lastViewedPositionStorage, accountIdentifierProvider, clientIdentifierProvider)
        {
            VodDownloadRequestManagement = vodDownloadRequestManagement ?? throw new ArgumentNullException(nameof(vodDownloadRequestManagement));
            VideoStreamingConfigurationsValueProvider = videoStreamingConfigurationsValueProvider ?? throw new ArgumentNullException(nameof(videoStreamingConfigurationsValueProvider));
            BaseDownloadLocationValueProvider = baseDownloadLocationValueProvider ?? throw new ArgumentNullException(nameof(baseDownloadLocationValueProvider));
            _Download2GoActive = true;

            _RequestVodDownloadContextualCommand = new RequestVodDownloadContextualCommand(vodDownloadRequestManagement);
        }

        /// <summary>
        /// Reacts to the view model's own property changes; this is the only place where a change
        /// of VOD starts RetrieveDownloadRequest.
        /// </summary>
        private void VODDetailViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(VOD):
                    // Discarded on purpose: RetrieveDownloadRequest catches its own exceptions and
                    // records them in Errors.
                    _ = RetrieveDownloadRequest(CancellationToken.None);
                    break;

                case nameof(DownloadRequestIdentifier):
                    DetermineCanExecuteOfCommands();
                    break;
            }
        }

        /// <summary>
        /// Detaches in the reverse direction of setup. Unsubscribe uses the identifiers from the
        /// last load, and does nothing when download handling is off or no load got that far.
        /// </summary>
        protected virtual void Dispose()
        {
            LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
            DisposeObservers();
            UnsubscribeFromRemoveEvents(_Download2GoActive, _AccountIdentifier, _ClientIdentifier);
        }

        #endregion

        #region - Context properties -

        protected IVODCatalogBrowseService CatalogBrowseService { get; }
        protected IParentalControlService ParentalControlService { get; }
        protected ILastViewedPositionProvider LastViewedPositionProvider { get; }
        protected ILastViewedPositionStorage LastViewedPositionStorage { get; }
        protected IVodDownloadRequestManagement VodDownloadRequestManagement { get; }
        protected IValueProvider<IReadOnlyList<VideoStreamingConfiguration>> VideoStreamingConfigurationsValueProvider { get; }
        protected IValueProvider<DirectoryInfo> BaseDownloadLocationValueProvider { get; }

        #endregion

        #region - IVODDetailViewModel's properties -

        string IVODDetailViewModel.Id
        {
            set { Id = value; }
        }

        /// <summary>
        /// Setting Id also recomputes _VODVariantId, so LoadData sees the new value without further
        /// calls.
        /// </summary>
        protected virtual string Id
        {
            get { return _Id; }
            set
            {
                SetValue(ref _Id, value, nameof(Id));
                DetermineVodId();
            }
        }

        VodIdentifier IVODDetailViewModel.VodIdentifier
        {
            set { VodIdentifier = value; }
        }

        /// <summary>
        /// When set, LoadData prefers this identifier over Id and fetches a single variant instead
        /// of a variant group.
        /// </summary>
        protected virtual VodIdentifier VodIdentifier
        {
            get { return _VodIdentifier; }
            set { SetValue(ref _VodIdentifier, value, nameof(VodIdentifier)); }
        }

        IReadOnlyCollection<string> IVODDetailViewModel.VariantIds
        {
            set { VariantIds = value; }
        }

        protected virtual IReadOnlyCollection<string> VariantIds
        {
            get { return _VariantIds; }
            set
            {
                SetValue(ref _VariantIds, value, nameof(VariantIds));
                // Converts the new strings into variant ids right away; a null collection yields
                // null.
                DetermineVariantIds();
            }
        }

        IVOD IVODDetailViewModel.VOD
        {
            get { return VOD; }
        }

        /// <summary>
        /// Setting a different value raises PropertyChanged, which makes
        /// VODDetailViewModel_PropertyChanged look up the download request for the new title.
        /// </summary>
        protected virtual IVOD VOD
        {
            get { return _VOD; }
            set { SetValue(ref _VOD, value, nameof(VOD)); }
        }

        #endregion

        /// <summary>
        /// Looks up an existing download request for the main variant. It records its identifier
        /// and watches its errors.
        /// </summary>
        private async Task RetrieveDownloadRequest(CancellationToken? cancellationToken)
        {
            // Null under the first constructor, so titles built without download support skip the
            // lookup.
            if (VodDownloadRequestManagement == null)
                return;

            IVODVariant mainVariant = VOD?.MainVODVariant;
            if (mainVariant == null)
                return;

            try
            {
                // The lookup is keyed by the account, device and identifier carried by the main
                // variant.
                IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> request = await VodDownloadRequestManagement.GetDownloadRequest(mainVariant.CurrentAccount, mainVariant.CurrentDevice, mainVariant.Identifier, cancellationToken).ConfigureAwait(false);

                // A null result means no request exists, and the identifier is cleared.
                DownloadRequestIdentifier = request?.Identifier;
                // Only an existing request has an error stream to observe.
                if (request != null)
                {
                    ObserveDownloadRequestErrors(request);
                }
            }
            catch (Exception e)
            {
                // Failures are recorded rather than thrown, since the caller discards the task.
                _Errors.Add(new Error<Exception>(e, $"{_ViewModelName}-{nameof(RetrieveDownloadRequest)}"));
                DownloadRequestIdentifier = null;
            }
            finally
            {
                // Runs on success, empty result and failure alike, so the command's availability
                // always matches the new identifier.
                DetermineCanExecuteOfCommands();
            }
        }

        #region - RequestDownloadCommand & its helper methods -

        /// <summary>
        /// Created lazily on first access and reused afterwards. The same instance is returned to
        /// the view and cast in DetermineCanExecuteOfCommands.
        /// </summary>
        protected virtual IExecutionCapableCommand<IError> RequestDownloadCommand
        {
            get
            {
                if (_RequestDownloadCommand == null)
                {
                    _RequestDownloadCommand = new ExecutionCapableCommand(RequestDownloadRequest, CheckIfDownloadCanBeRequested);
                }
                return _RequestDownloadCommand;
            }
        }

        IExecutionCapableCommand<IError> IVODDetailViewModel.RequestDownloadCommand
        {
            get { return RequestDownloadCommand; }
        }

        /// <summary>
        /// Execute delegate of the download command. It returns the recorded error, or null on
        /// success, to the command's caller as well as adding it to Errors.
        /// </summary>
        private async Task<IError> RequestDownloadRequest(CancellationToken? cancellationToken)
        {
            IError error = null;

            try
            {
                _IsRequestingDownload = true;
                // Disables the command before any await, so a second tap cannot start a parallel
                // request.
                DetermineCanExecuteOfCommands();

                var variant = VOD.MainVODVariant;
                // Both values are requested before awaiting, so they load concurrently; WhenAll
                // then rethrows the first fault into the catch below.
                Task<IReadOnlyList<VideoStreamingConfiguration>> configurationsTask = VideoStreamingConfigurationsValueProvider.GetValue(cancellationToken);
                Task<DirectoryInfo> destinationDirectoryTask = BaseDownloadLocationValueProvider.GetValue(cancellationToken);
                await Task.WhenAll(configurationsTask, destinationDirectoryTask).ConfigureAwait(false);
                // Reading Result here does not block because WhenAll has already completed both
                // tasks.
                var context = new RequestVodDownloadContext(variant.CurrentAccount, variant.CurrentDevice, variant.Identifier, configurationsTask.Result, destinationDirectoryTask.Result);
                IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> request = await _RequestVodDownloadContextualCommand.Execute(context, cancellationToken).ConfigureAwait(false);
                // A non-null identifier now keeps the command disabled until the request is
                // removed or fails.
                DownloadRequestIdentifier = request.Identifier;
                ObserveDownloadRequestErrors(request);
            }
            catch (Exception e)
            {
                // The same error object is both listed in Errors and returned, so the command's
                // caller can react to it directly.
                error = new Error<Exception>(e, $"{_ViewModelName}-{nameof(RequestDownloadRequest)}");
                _Errors.Add(error);
                DownloadRequestIdentifier = null;
            }
            finally
            {
                _IsRequestingDownload = false;
            }

            // Called after the flag is reset in finally; calling it earlier would still see
            // _IsRequestingDownload as true and keep the command disabled.
            DetermineCanExecuteOfCommands();

            return error;
        }

        /// <summary>
        /// Subscribes to a download request's error stream and stores the subscription in
        /// _DisposableErrorObserver. The handlers dispose it once the stream reports an error value
        /// or completes.
        /// </summary>
        private void ObserveDownloadRequestErrors(IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> request)
        {
            Observer<DownloadRequestError> errorObserver = null;
            errorObserver = new Observer<DownloadRequestError>(
                async downloadRequestError =>
                {
                    // The request is removed only when it has no download and the reason is not
                    // TransferCannotBeFound. Example: Download null with reason
                    // TransferCannotBeFound keeps the request and identifier, and only the error
                    // is listed.
                    if (request.Download == null && downloadRequestError.FailedError?.Reason != DownloadRequestFailedReason.TransferCannotBeFound)
                    {
                        await VodDownloadRequestManagement.RemoveDownloadRequest(request.Identifier, CancellationToken.None).ConfigureAwait(false);
                        DownloadRequestIdentifier = null;
                    }

                    _Errors.Add(new Error<DownloadRequestError>(downloadRequestError, $"IDownloadRequest-errorObserver"));
                    // Disposing after the first error value means later values from the same
                    // request are not observed.
                    _DisposableErrorObserver?.Dispose();
                    DetermineCanExecuteOfCommands();
                },
                () =>
                {
                    // On completion the subscription is released and availability is re-evaluated.
                    _DisposableErrorObserver?.Dispose();
                    DetermineCanExecuteOfCommands();
                },
                e =>
                {
                    // A fault in the stream itself is recorded, but the subscription handle is
                    // left for DisposeObservers to release.
                    _Errors.Add(new Error<Exception>(e, $"IDownloadRequest-errorObserver"));
                    DetermineCanExecuteOfCommands();
                });
            _DisposableErrorObserver = request.Error.Subscribe(errorObserver);
        }

        private bool CheckIfDownloadCanBeRequested()
        {
            // All four conditions must hold. Example: after a successful request
            // DownloadRequestIdentifier is non-null, so this returns false until the removal event
            // or an error handler clears it.
            return !_IsLoadingData && !_IsRequestingDownload && DownloadRequestIdentifier == null && VOD?.MainVODVariant != null;
        }

        #endregion

        /// <summary>
        /// Casts to the concrete command type; an override of RequestDownloadCommand returning
        /// another type would make this throw InvalidCastException.
        /// </summary>
        private void DetermineCanExecuteOfCommands()
        {
            ((ExecutionCapableCommand)RequestDownloadCommand).DetermineCanExecute();
        }

        #region - Errors -

        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get { return _ErrorsReadOnly; }
        }

        ReadOnlyObservableCollection<IError> IVODDetailViewModel.Errors
        {
            get { return Errors; }
        }

        #endregion

        /// <summary>
        /// Only this class can change the identifier, and every change raises PropertyChanged,
        /// which re-evaluates the command.
        /// </summary>
        protected virtual VodDownloadRequestIdentifier DownloadRequestIdentifier
        {
            get { return _DownloadRequestIdentifier; }
            private set { SetValue(ref _DownloadRequestIdentifier, value, nameof(DownloadRequestIdentifier)); }
        }

        VodDownloadRequestIdentifier IVODDetailViewModel.DownloadRequestIdentifier
        {
            get { return DownloadRequestIdentifier; }
        }

        #region - LoadData -

        /// <summary>
        /// Loads the title and resets per-load state. It has no catch, so faults from the catalog
        /// or identifier providers reach the caller after finally resets the loading flag.
        /// </summary>
        protected virtual async Task LoadData(CancellationToken? cancellationToken)
        {
            // A call made while a load is in progress returns immediately instead of queuing.
            if (_IsLoadingData)
                return;

            try
            {
                _IsLoadingData = true;

                // Errors, the error subscription and removal events from the previous load are
                // cleared before anything new is fetched, so stale state cannot leak into this
                // load.
                _Errors.Clear();
                DisposeObservers();
                UnsubscribeFromRemoveEvents(_Download2GoActive, _AccountIdentifier, _ClientIdentifier);
                _AccountIdentifier = null;
                _ClientIdentifier = null;

                // Without either identifier there is nothing to fetch; the missing input is
                // reported through Errors instead of an exception.
                if (Id == null && VodIdentifier == null)
                {
                    _Errors.Add(new Error<Exception>(new NoIdentifierProvidedException(), $"{_ViewModelName}-{nameof(LoadData)}"));
                    return;
                }

                // Captured into locals so the whole load works on one consistent set of inputs.
                IVODCatalogBrowseService browseService = CatalogBrowseService;
                IParentalControlService parentalControlService = ParentalControlService;
                ILastViewedPositionProvider lastViewedPositionProvider = LastViewedPositionProvider;
                IVODVariantId vodVariantId = _VODVariantId;
                IReadOnlyCollection<IVODVariantId> vodVariantIds = _VODVariantIds;
                VodIdentifier vodIdentifier = _VodIdentifier;

                // Started before the catalog call so the identifiers load concurrently with it.
                var accountIdentifierTask = _AccountIdentifierProvider.GetValue(cancellationToken);
                var clientIdentifierTask = _ClientIdentifierProvider.GetValue(cancellationToken);

                IVODVariantGroup vodVariantGroup = null;

                // A VodIdentifier takes precedence; otherwise the id derived from Id is used to
                // fetch a whole variant group.
                if (vodIdentifier == null)
                {
                    var vodVariantGroupResult = await browseService.GetVODVariantGroup(vodVariantId, cancellationToken).ConfigureAwait(false);
                    vodVariantGroup = vodVariantGroupResult?.Result;
                }
                else
                {
                    var vodVariantResult = await browseService.GetVodVariant(vodIdentifier, cancellationToken).ConfigureAwait(false);

                    if (vodVariantResult != null)
                    {
                        // A single variant is wrapped into a group so both branches produce the
                        // same shape for the adapter.
                        vodVariantGroup = new VODVariantGroup(vodVariantResult);
                    }
                }

                // A missing title ends the load without an error, and VOD keeps its previous
                // value.
                if (vodVariantGroup == null)
                    return;

                // Wait for account and client identifier
                await Task.WhenAll(accountIdentifierTask, clientIdentifierTask).ConfigureAwait(false);

                _AccountIdentifier = accountIdentifierTask.Result;
                _ClientIdentifier = clientIdentifierTask.Result;
                // Subscribes with the identifiers just stored, which are the ones the next
                // LoadData or Dispose will use to unsubscribe.
                SubscribeToRemoveEvents(_Download2GoActive, _AccountIdentifier, _ClientIdentifier);

                // The adapter carries the account and client identifiers that
                // RetrieveDownloadRequest later reads from the main variant.
                var vod = new DomainModelVODVariantGroupToVODAdapter(vodVariantGroup, _AccountIdentifier, _ClientIdentifier);

                // Do not wait for this method to be completed
                UpdateParentalControlContextsForVod(vod, parentalControlService, cancellationToken);
                UpdateWatchedProgressContextForVod(vod, lastViewedPositionProvider, cancellationToken);

                // Handles both a null and an empty variant id list by skipping the extra variant
                // fetch.
                if (vodVariantIds?.Any() == true)
                {
                    UpdateVodVariantsContextsForVod(vodVariantIds, vod, browseService, parentalControlService, lastViewedPositionProvider, cancellationToken);
                }

                // Assigned last so listeners see a title whose background updates have already
                // started; the change triggers RetrieveDownloadRequest.
                VOD = vod;
            }
            finally
            {
                // Reset before re-evaluating the command, otherwise the command would stay
                // disabled after loading.
                _IsLoadingData = false;

                DetermineCanExecuteOfCommands();
            }
        }
        Task IVODDetailViewModel.LoadData(CancellationToken? cancellationToken)
        {
            return LoadData(cancellationToken);
        }

        #endregion

        /// <summary>
        /// Updates watched progress when the storage reports a new position for a VOD asset; other
        /// stream types are ignored.
        /// </summary>
        private void LastViewedPositionStorageOnLastViewedPositionChanged(object sender, LastViewedPositionChangedEventArgs eventArgs)
        {
            if (eventArgs.AssetType != StreamType.VOD)
            {
                return;
            }

            IVOD main = VOD;
            IVODVariant mainVariant = main?.MainVODVariant;
            // The main variant and the variant list are checked independently, so a match in
            // either receives the new position.
            if (mainVariant?.Id == eventArgs.Id)
            {
                (mainVariant as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(eventArgs.NewViewedPosition);
            }

            IVODVariant variant = main?.Variants?.FirstOrDefault(variant1 => variant1.Id == eventArgs.Id);

            if (variant is ILastViewedPositionContextualizable contextualizableVariant)
            {
                contextualizableVariant.SetWatchedProgressContext(eventArgs.NewViewedPosition);
            }
        }

        private void DetermineVodId()
        {
            // Runs on every Id assignment, including null.
            _VODVariantId = new VODVariantId(Id);
        }

        private void DetermineVariantIds()
        {
            // Materialised with ToList so the conversion is done once, not on every enumeration.
            _VODVariantIds = VariantIds?.Select(id => new VODVariantId(id)).ToList();
        }

        #region - UpdateParentalControlContextsFor-methods -

        /// <summary>
        /// Only the main variant is updated here; the additional variants are handled after they
        /// are fetched.
        /// </summary>
        private Task UpdateParentalControlContextsForVod(IVOD vod, IParentalControlService parentalControlService, CancellationToken? cancellationToken)
        {
            return UpdateParentalControlContextsForVodVariant(vod.MainVODVariant, parentalControlService, cancellationToken);
        }

        private Task UpdateParentalControlContextsForVodVariants(IEnumerable<IVODVariant> vodVariants, IParentalControlService parentalControlService, CancellationToken? cancellationToken)
        {
            // Starts one update per variant and completes when all of them have.
            return Task.WhenAll(vodVariants.Select(vodVariant => UpdateParentalControlContextsForVodVariant(vodVariant, parentalControlService, cancellationToken)));
        }

        private async Task UpdateParentalControlContextsForVodVariant(IVODVariant vodVariant, IParentalControlService parentalControlService, CancellationToken? cancellationToken)
        {
            // A variant that does not expose both the wrapped catalog variant and the visibility
            // setter is skipped silently.
            if (!(vodVariant is IContainer<Bellelin.TV.VODCatalog.API.IVODVariant> domainVodVariant) || vodVariant is not IVODMetadataVisibilityContextualizable contextualizableVodVariant)
                return;

            var metadataVisibility = await parentalControlService.GetMetadataVisibilityForVODVariant(domainVodVariant.ContainedItem, cancellationToken).ConfigureAwait(false);
            contextualizableVodVariant.SetMetadataVisibility(metadataVisibility);
        }

        #endregion

        #region - UpdateVodVariantsContextsForVod -

        /// <summary>
        /// Fetches the requested variants and attaches them to the VOD as its variant context, then
        /// fills their visibility and watched progress.
        /// </summary>
        private async Task UpdateVodVariantsContextsForVod(IEnumerable<IVODVariantId> vodVariantIds, IVOD vod, IVODCatalogBrowseService browseService, IParentalControlService parentalControlService, ILastViewedPositionProvider lastViewedPositionProvider, CancellationToken? cancellationToken)
        {
            // VOD objects that cannot take a variant context are left unchanged.
            if (!(vod is IContextualizable<IReadOnlyCollection<IVODVariant>> contextualizedVod))
                return;

            // Identifiers are requested again here, concurrently with the variant fetch, rather
            // than read from the fields set by LoadData.
            var accountIdentifierTask = _AccountIdentifierProvider.GetValue(cancellationToken);
            var clientIdentifierTask = _ClientIdentifierProvider.GetValue(cancellationToken);

            var vodVariantsTask = browseService.GetVODVariants(vodVariantIds, cancellationToken);

            await Task.WhenAll(accountIdentifierTask, clientIdentifierTask, vodVariantsTask).ConfigureAwait(false);

            AccountIdentifier accountIdentifier = accountIdentifierTask.Result;
            ClientIdentifier clientIdentifier = clientIdentifierTask.Result;

            var vodVariantsResult = vodVariantsTask.Result;

            // A null result or an unsuccessful one leaves the VOD's variant context untouched.
            if (vodVariantsResult is {IsSuccessful: true})
            {
                var variants = vodVariantsResult.Result;

                // Local function to minimize copy/paste code
                DomainModelVODVariantToVODVariantAdapter CreateVod(Bellelin.TV.VODCatalog.API.IVODVariant variant)
                {
                    return new DomainModelVODVariantToVODVariantAdapter(variant)
                    {
                        CurrentAccount = accountIdentifier,
                        CurrentDevice = clientIdentifier
                    };
                };

                // Only with download support do the variant adapters carry account and device
                // identifiers.
                List<DomainModelVODVariantToVODVariantAdapter> vods = _Download2GoActive
                    ? variants.Select(CreateVod).ToList()
                    : variants.Select(variant => new DomainModelVODVariantToVODVariantAdapter(variant)).ToList();

                contextualizedVod.Context = vods;

                // Neither update is awaited; both proceed after the context is assigned.
                UpdateParentalControlContextsForVodVariants(vods, parentalControlService, cancellationToken);
                UpdateWatchedProgressContextForVodVariants(vods, lastViewedPositionProvider, cancellationToken);
            }
        }

        #endregion

        /// <summary>
        /// Called by the download management when a request is removed. It clears the identifier
        /// only if the removed request is the one this view model holds.
        /// </summary>
        protected void HandleRequestRemovedEvents(DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier> eventArgs)
        {
            if (_Download2GoActive == false)
                return;

            // Removals during a load are ignored; RetrieveDownloadRequest sets the identifier
            // again after VOD changes.
            if (_IsLoadingData)
                return;

            if (eventArgs == null)
                return;

            if (DownloadRequestIdentifier == null)
                return;

            VodDownloadRequestIdentifier identifier = eventArgs.DownloadRequest.Identifier;
            // Compared by value through Equals, so a removal for another title leaves this one
            // untouched.
            if (!DownloadRequestIdentifier.Equals(identifier))
                return;

            DownloadRequestIdentifier = null;
            DetermineCanExecuteOfCommands();
        }

        #region - UpdateWatchedProgressContextFor-methods -

        /// <summary>
        /// Static because it depends only on its arguments; only the main variant is updated.
        /// </summary>
        private static Task UpdateWatchedProgressContextForVod(IVOD vod, ILastViewedPositionProvider lastViewedPositionProvider, CancellationToken? cancellationToken)
        {
            return UpdateWatchedProgressContextForVodVariant(vod.MainVODVariant, lastViewedPositionProvider, cancellationToken);
        }

        private static Task UpdateWatchedProgressContextForVodVariants(IEnumerable<IVODVariant> vodVariants, ILastViewedPositionProvider lastViewedPositionProvider, CancellationToken? cancellationToken)
        {
            return Task.WhenAll(vodVariants.Select(variant => UpdateWatchedProgressContextForVodVariant(variant, lastViewedPositionProvider, cancellationToken)));
        }

        private static async Task UpdateWatchedProgressContextForVodVariant(IVODVariant vodVariant, ILastViewedPositionProvider lastViewedPositionProvider, CancellationToken? cancellationToken)
        {
            IDomainModelResult<IStreamPosition> lastViewedPositionResult = await lastViewedPositionProvider.GetLastViewedPosition(StreamType.VOD, vodVariant.Id, cancellationToken).ConfigureAwait(false);
            // An unsuccessful lookup or a null position leaves the variant's watched progress
            // unchanged.
            if (lastViewedPositionResult.IsSuccessful)
            {
                IStreamPosition streamPosition = lastViewedPositionResult.Result;

                if (streamPosition != null)
                    (vodVariant as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(streamPosition.Position);
            }
        }

        #endregion

        #region - SubscribeToRemoveEvents & UnsubscribeFromRemoveEvents helper methods -

        /// <summary>
        /// Subscribes to removal events only with download support and both identifiers present.
        /// </summary>
        private void SubscribeToRemoveEvents(bool download2GoActive, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier)
        {
            if (!download2GoActive || accountIdentifier == null || clientIdentifier == null)
            {
                return;
            }

            VodDownloadRequestManagement.SubscribeToDownloadRequestRemovedEvent(HandleRequestRemovedEvents, _AccountIdentifier, _ClientIdentifier);
        }

        /// <summary>
        /// Uses the same guard as SubscribeToRemoveEvents, so each unsubscribe mirrors a subscribe
        /// that actually happened.
        /// </summary>
        private void UnsubscribeFromRemoveEvents(bool download2GoActive, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier)
        {
            if (!download2GoActive || accountIdentifier == null || clientIdentifier == null)
            {
                return;
            }

            VodDownloadRequestManagement.UnsubscribeFromDownloadRequestRemovedEvent(HandleRequestRemovedEvents, _AccountIdentifier, _ClientIdentifier);
        }

        #endregion
        /// <summary>
        /// Clearing the field after disposing makes repeated calls harmless.
        /// </summary>
        private void DisposeObservers()
        {
            if (_DisposableErrorObserver != null)
            {
                _DisposableErrorObserver.Dispose();
                _DisposableErrorObserver = null;
            }
        }

        #region - Dispose pattern -

        /// <summary>
        /// Explicit IDisposable entry that forwards to the protected virtual Dispose so subclasses
        /// can extend cleanup.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }

        #endregion
    }
}
