/*
 * Keeps a read-only list of download-to-go VOD requests for the current account and client,
 * pairing each request from the download management service with its catalog variant. LoadData
 * unsubscribes from request events, rebuilds the list, then subscribes again with whatever account
 * and client identifiers the rebuild stored. After a rebuild, the parental-control visibility,
 * watched position and playout-limit date of the entries are filled in parallel. Events from the
 * parental-control status, the last-viewed-position storage and the request management service
 * keep entries current afterward. IsLoadingDownloadRequests is the guard shared by the rebuild,
 * the event handlers and the remove-all command, and a per-request error observer feeds failures
 * into Errors.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Collections;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Vod.DownloadToGo;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Observer;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.DownloadToGo
{
    /// <summary>
    /// Implementation of <see cref="IDownloadRequestsViewModel"/>.
    /// </summary>
    internal class DownloadRequestsViewModel
		: BaseDownloadRequestsViewModel
	  , IDisposable
    {
        #region Private constants

        /// <summary>
        /// Prefix of the context tag on every Error this class adds, for example
        /// "DownloadRequestsViewModel-LoadData".
        /// </summary>
        private const string _ViewModelName = nameof(DownloadRequestsViewModel);

        #endregion

        #region Private attributes

        /// <summary>
        /// Backing store for the read-only Errors view. It is cleared only when a rebuild passes
        /// its guard, so errors from handlers and observers accumulate until the next successful
        /// load start.
        /// </summary>
        private readonly ObservableCollection<IError> _Errors
            = new ObservableCollection<IError>();

        /// <summary>
        /// Backing store for VodDownloadRequests. It holds only requests whose catalog variant was
        /// found, and it is the list the event handlers and the remove-all command search by
        /// request identifier.
        /// </summary>
        private readonly ObservableCollection<IVodDownloadRequest> _VodDownloadRequests
            = new ObservableCollection<IVodDownloadRequest>();

        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;

        private readonly IVODCatalogBrowseService _CatalogBrowseService;
        private readonly IParentalControlService _ParentalControlService;
        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        /// <summary>
        /// Kept so the same status instance whose events were subscribed can be unsubscribed later;
        /// null until the provider has returned a value.
        /// </summary>
        private IParentalControlStatus _ParentalControlStatus;

        private readonly IVodDownloadRequestManagement _VodDownloadRequestManagement;

        private readonly IValueProvider<AccountIdentifier> _AccountIdentifierProvider;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;
        /// <summary>
        /// Set by a load only when both identifiers were obtained; used for the event subscriptions
        /// and for variants added later through registered events.
        /// </summary>
        private AccountIdentifier _AccountIdentifier;
        private ClientIdentifier _ClientIdentifier;

        private readonly IMediaConsumption _MediaConsumptionCapability;

        /// <summary>
        /// Maps each shown entry object, not its identifier, to its error-stream subscription, so
        /// the subscription can be disposed on removal, rebuild, remove-all, disposal or a terminal
        /// callback.
        /// </summary>
        private readonly IConcurrentDictionary<IVodDownloadRequest, IDisposable> _VodDownLoadRequestErrorObservers
            = new ThreadSafeDictionary<IVodDownloadRequest, IDisposable>();

        /// <summary>
        /// These flags make the Stop methods no-ops until a matching Start has run, so no
        /// unsubscribe is sent before the first subscribe.
        /// </summary>
        private bool _IsSubscribedToDownloadRequestEvents;

        private bool _IsSubscribedToDownloadRequestUpdateEvents;

        /// <summary>
        /// Performs the actual removal of a list of request identifiers through the download
        /// management service.
        /// </summary>
        private readonly IContextualCommand<List<VodDownloadRequestIdentifier>> _RemoveAllVodDownloadRequestsContextualCommand;
        private IExecutionCapableCommand<IError> _RemoveAllVodDownloadRequestsCommand;
        /// <summary>
        /// True while remove-all runs; it makes LoadDownloadRequests return at once and disables
        /// the command.
        /// </summary>
        private bool _IsRemovingAllDownloadRequests;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parentalControlService">Instance of <see cref="IParentalControlService"/>.</param>
        /// <param name="parentalControlStatusProvider">Instance of <see cref="IValueProvider{T}"/>.</param>
        /// <param name="lastViewedPositionProvider">Instance of <see cref="ILastViewedPositionProvider"/>.</param>
        /// <param name="lastViewedPositionStorage">Instance of <see cref="ILastViewedPositionStorage"/>.</param>
        /// <param name="vodDownloadRequestManagement">Instance of <see cref="IVodDownloadRequestManagement"/>.</param>
        /// <param name="accountIdentifierProvider">Instance of <see cref="IValueProvider{T}"/>.</param>
        /// <param name="clientIdentifierProvider">Instance of <see cref="IValueProvider{T}"/>.</param>
        /// <param name="catalogBrowseService">Instance of <see cref="IVODCatalogBrowseService"/>.</param>
        /// <param name="mediaConsumptionCapability">Instance of <see cref="IMediaConsumption"/>.</param>
        public DownloadRequestsViewModel(IParentalControlService parentalControlService
                                       , IValueProvider<IParentalControlStatus> parentalControlStatusProvider
                                       , ILastViewedPositionProvider lastViewedPositionProvider
                                       , ILastViewedPositionStorage lastViewedPositionStorage
                                       , IVodDownloadRequestManagement vodDownloadRequestManagement
                                       , IValueProvider<AccountIdentifier> accountIdentifierProvider
                                       , IValueProvider<ClientIdentifier> clientIdentifierProvider
                                       , IVODCatalogBrowseService catalogBrowseService
                                       , IMediaConsumption mediaConsumptionCapability)
        {
            // Every dependency is required, so a missing one fails here rather than at first use.
            _VodDownloadRequestManagement = vodDownloadRequestManagement ?? throw new ArgumentNullException(nameof(vodDownloadRequestManagement));

            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));

            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));

            _AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));

            _CatalogBrowseService = catalogBrowseService ?? throw new ArgumentNullException(nameof(catalogBrowseService));

            _MediaConsumptionCapability = mediaConsumptionCapability ?? throw new ArgumentNullException(nameof(mediaConsumptionCapability));

            _IsSubscribedToDownloadRequestEvents = false;
            _IsSubscribedToDownloadRequestUpdateEvents = false;

            // Read-only wrappers over the private collections: consumers see adds, removes and
            // clears but cannot make them.
            Errors = new ReadOnlyObservableCollection<IError>(_Errors);
            VodDownloadRequests = new ReadOnlyObservableCollection<IVodDownloadRequest>(_VodDownloadRequests);

            // Built over the same management instance that the rest of the class uses for queries
            // and subscriptions.
            _RemoveAllVodDownloadRequestsContextualCommand = new RemoveVodDownloadRequestsContextualCommand(vodDownloadRequestManagement);

            //Start listening for ParentalControl changes
            GetParentalControlStatusAndStartListeningForChanges(CancellationToken.None);

            //Start listening for LastViewedPosition changes
            _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Events are stopped before the rebuild so handlers do not act on a list being rebuilt.
        /// Stopping first also means the unsubscribe uses the old identifiers before the rebuild
        /// can replace them. Start runs even when the rebuild returned early through its guard. If
        /// an exception reaches this catch before StartListeningForEvents, events stay unsubscribed
        /// until the next call.
        /// </summary>
        protected override async Task LoadData(CancellationToken? token)
        {
            try
            {
                StopListeningForEvents();

                await LoadDownloadRequests(token).ConfigureAwait(false);

                StartListeningForEvents();
            }
            catch (Exception exception)
            {
                _Errors.Add(new Error<Exception>(exception, $"{_ViewModelName}-{nameof(LoadData)}"));
            }
        }

        /// <summary>
        /// Created on first access and then reused, so DetermineCanExecute always reaches the same
        /// instance consumers hold. The cast in ExecuteDetermineCanExecuteOfCommands depends on
        /// this getter creating an ExecutionCapableCommand.
        /// </summary>
        protected override IExecutionCapableCommand<IError> RemoveAllDownloadRequestsCommand =>
            _RemoveAllVodDownloadRequestsCommand
            ?? (_RemoveAllVodDownloadRequestsCommand =
                new ExecutionCapableCommand(RemoveAllVodDownloadRequests
                                          , CheckIfDownloadRequestExistsAreFilledInAndNoActionIsOngoing));

        #endregion

        #region Protected methods

        /// <summary>
        /// The flag is set and can-execute refreshed before any await, so the command disables
        /// itself and a concurrent rebuild is refused. Error subscriptions are disposed first, so
        /// no per-request error callback runs for these entries afterward. This method does not
        /// change _VodDownloadRequests; entries leave the list only through
        /// HandleRequestRemovedEvents or a rebuild.
        /// </summary>
        private async Task<IError> RemoveAllVodDownloadRequests(CancellationToken? cancellationToken)
        {
            IError error = null;
            try
            {
                _IsRemovingAllDownloadRequests = true;
                ExecuteDetermineCanExecuteOfCommands();

                CleanupAllErrorObservers();

                // The identifiers are copied into a list before the await, so later changes to the
                // observable collection do not change what is passed.
                var vodDownloadRequestList = _VodDownloadRequests.Select(a => a.VodDownloadRequest.Identifier).ToList();

                await _RemoveAllVodDownloadRequestsContextualCommand.Execute(vodDownloadRequestList
                                                                           , cancellationToken)
                                                                    .ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                // The error is both added to Errors and returned to the command; on success null
                // is returned.
                error = new Error<Exception>(exception, $"{_ViewModelName}-{nameof(RemoveAllVodDownloadRequests)}");
                _Errors.Add(error);
            }
            finally
            {
                // Reset in finally, so the command re-enables after success, failure or
                // cancellation.
                _IsRemovingAllDownloadRequests = false;
                ExecuteDetermineCanExecuteOfCommands();
            }

            return error;
        }

        /// <summary>
        /// For example, an empty list disables the command even when nothing is running.
        /// </summary>
        private bool CheckIfDownloadRequestExistsAreFilledInAndNoActionIsOngoing()
        {
            return !_IsRemovingAllDownloadRequests
                   && !IsLoadingDownloadRequests
                   && _VodDownloadRequests.Any();
        }

        /// <summary>
        /// Accessing the property also creates the command on first use.
        /// </summary>
        private void ExecuteDetermineCanExecuteOfCommands()
        {
            ((ExecutionCapableCommand)RemoveAllDownloadRequestsCommand).DetermineCanExecute();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Unhooks the storage handler, the parental-control status handlers, every per-request
        /// error subscription and the request events. The collections themselves are left as they
        /// are.
        /// </summary>
        protected virtual void Dispose()
        {
            //Stop listening for LastViewedPosition changes
            _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;

            StopListeningForChangesOnParentalControlStatus();

            CleanupAllErrorObservers();

            StopListeningForEvents();
        }

        /// <summary>
        /// A second call while a load or remove-all is running returns without doing anything, so
        /// rebuilds never overlap.
        /// </summary>
        private async Task LoadDownloadRequests(CancellationToken? cancellationToken)
        {
            if (IsLoadingDownloadRequests || _IsRemovingAllDownloadRequests)
            {
                return;
            }

            try
            {
                IsLoadingDownloadRequests = true;
                ExecuteDetermineCanExecuteOfCommands();

                // Subscriptions are disposed before the list is cleared, so no observer outlives
                // its entry.
                CleanupAllErrorObservers();

                _VodDownloadRequests.Clear();
                _Errors.Clear();

                // Both identifier lookups start before either is awaited, so they run together.
                // Reading Result afterward does not block, because WhenAll has finished both.
                var accountIdentifierTask = _AccountIdentifierProvider.GetValue(cancellationToken);
                var clientIdentifierTask = _ClientIdentifierProvider.GetValue(cancellationToken);

                await Task.WhenAll(accountIdentifierTask, clientIdentifierTask)
                          .ConfigureAwait(false);

                var accountIdentifier = accountIdentifierTask.Result;
                var clientIdentifier = clientIdentifierTask.Result;

                // A missing account or client identifier ends the load with one error. Identifiers
                // stored by an earlier load stay unchanged and are used for resubscribing.
                if (accountIdentifier == null || clientIdentifier == null)
                {
                    _Errors.Add(new Error<Exception>(new AccountOrDeviceNotProvidedException(), $"{_ViewModelName}-{nameof(LoadDownloadRequests)}"));

                    IsLoadingDownloadRequests = false;

                    return;
                }

                // Stored only once both identifiers are known, so the subscriptions and later
                // added variants use a matching pair.
                _AccountIdentifier = accountIdentifier;
                _ClientIdentifier = clientIdentifier;

                var downloadRequests
                    = await _VodDownloadRequestManagement.GetDownloadRequests(accountIdentifier
                                                                            , clientIdentifier
                                                                            , cancellationToken)
                                                         .ConfigureAwait(false);

                // No requests is not an error: the list stays empty and no contexts are filled.
                if (downloadRequests == null || !downloadRequests.Any())
                {
                    IsLoadingDownloadRequests = false;

                    return;
                }

                // All asset identifiers go to the catalog in one call rather than one call per
                // request.
                var vodAssetIdentifiers = downloadRequests.Select(downloadRequest => downloadRequest.AssetIdentifier).ToList();

                var vodVariants = await _CatalogBrowseService.GetVodVariants(vodAssetIdentifiers, cancellationToken)
                                                             .ConfigureAwait(false);

                var currentAccountIdentifier = accountIdentifier;
                var currentClientIdentifier = clientIdentifier;

                foreach (var vodDownloadRequest in downloadRequests)
                {
                    // SingleOrDefault throws if the catalog returns two variants with the same
                    // identifier. The outer catch then records it, and the list keeps only the
                    // entries added so far.
                    var vodVariant = vodVariants.SingleOrDefault(variant => variant.VodIdentifier == vodDownloadRequest.AssetIdentifier);

                    IVodDownloadRequest viewModelVodDownloadRequest;
                    if (vodVariant != null)
                    {
                        // The adapter wraps the catalog variant and carries the account and device
                        // this load used.
                        viewModelVodDownloadRequest = new VodDownloadRequest(vodDownloadRequest
                                                                           , new DomainModelVODVariantToVODVariantAdapter(vodVariant)
                                                                             {
                                                                                 CurrentAccount = currentAccountIdentifier
                                                                               , CurrentDevice = currentClientIdentifier
                                                                             });
                    }
                    else
                    {
                        // A request without catalog details gets an error but no list entry and no
                        // error observer.
                        _Errors.Add(new Error<Exception>(new UnableToRetrieveVodDetailsException($"No vod details were found for {vodDownloadRequest.Identifier.Value}"), $"{_ViewModelName}-{nameof(LoadDownloadRequests)}"));

                        continue;
                    }

                    _VodDownloadRequests.Add(viewModelVodDownloadRequest);

                    // Each shown entry gets its own error subscription, recorded in
                    // _VodDownLoadRequestErrorObservers.
                    AddErrorObserverForVodDownloadRequest(viewModelVodDownloadRequest);
                }

                // The three context fills run in parallel over the finished list, and an exception
                // from any of them reaches the catch through WhenAll.
                await Task.WhenAll(new List<Task>
                                   {
                                       UpdateParentalControlContext(cancellationToken)
                                     , UpdateWatchedProgressContext(cancellationToken)
                                     , UpdateAvailabilityContextForAllDownloadRequests(cancellationToken)
                                   })
                          .ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                _Errors.Add(new Error<Exception>(exception, $"{_ViewModelName}-{nameof(LoadDownloadRequests)}"));
            }
            finally
            {
                IsLoadingDownloadRequests = false;
                ExecuteDetermineCanExecuteOfCommands();
            }
        }

        /// <summary>
        /// Ignored while IsLoadingDownloadRequests is set. The loading flag is raised around the
        /// removal so other handlers arriving meanwhile skip their work. The entry's error
        /// subscription is disposed before the entry leaves the list.
        /// </summary>
        protected void HandleRequestRemovedEvents(DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier> eventArgs)
        {
            if (IsLoadingDownloadRequests || eventArgs == null)
            {
                return;
            }

            var removedId = eventArgs.DownloadRequest.Identifier;
            var downloadRequestToRemove = _VodDownloadRequests.SingleOrDefault(downloadReq => downloadReq.VodDownloadRequest.Identifier == removedId);

            if (downloadRequestToRemove != null)
            {
                IsLoadingDownloadRequests = true;
                ExecuteDetermineCanExecuteOfCommands();

                RemoveErrorObserverForVodDownloadRequest(downloadRequestToRemove);
                _VodDownloadRequests.Remove(downloadRequestToRemove);

                IsLoadingDownloadRequests = false;
                ExecuteDetermineCanExecuteOfCommands();
            }
        }

        /// <summary>
        /// An entry is added only when none has the same request identifier, so a repeated
        /// registered event does not create a duplicate. AddVodDownloadRequest is started without
        /// being awaited, so this handler returns before the catalog lookup finishes.
        /// </summary>
        protected void HandleRequestRegisteredEvents(DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier> eventArgs)
        {
            if (IsLoadingDownloadRequests || eventArgs == null)
            {
                return;
            }

            var newRequestAlreadyExists = _VodDownloadRequests.SingleOrDefault(downloadReq => downloadReq.VodDownloadRequest.Identifier == eventArgs.DownloadRequest.Identifier) != null;

            if (!newRequestAlreadyExists)
            {
                AddVodDownloadRequest(eventArgs.DownloadRequest, CancellationToken.None);
            }
        }

        /// <summary>
        /// Recomputes only the playout-limit date of the matching entry; the task is started
        /// without being awaited.
        /// </summary>
        protected void HandleDownloadRequestUpdateEvents(DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier> eventArgs)
        {
            if (IsLoadingDownloadRequests || eventArgs == null)
            {
                return;
            }

            var updatedEventForRequestIdentifier = eventArgs.DownloadRequest.Identifier;
            var downloadRequestToUpdate = _VodDownloadRequests.SingleOrDefault(item => item.VodDownloadRequest.Identifier == updatedEventForRequestIdentifier);
            
            if (downloadRequestToUpdate != null)
            {
                UpdateAvailabilityContext(downloadRequestToUpdate, _MediaConsumptionCapability, CancellationToken.None);
            }
        }

        /// <summary>
        /// The loading flag is checked only after the catalog await, because a rebuild may have
        /// started meanwhile. If one has, or the catalog returns no variant, nothing is added. The
        /// variant gets the identifiers stored by the last load.
        /// </summary>
        private async Task AddVodDownloadRequest(IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> downloadRequest, CancellationToken? cancellationToken)
        {
            var variant = await _CatalogBrowseService.GetVodVariant(downloadRequest.AssetIdentifier, cancellationToken)
                                                     .ConfigureAwait(false);

            if (!IsLoadingDownloadRequests
                && variant != null)
            {
                IsLoadingDownloadRequests = true;
                ExecuteDetermineCanExecuteOfCommands();

                var currentAccountIdentifier = _AccountIdentifier;
                var currentClientIdentifier = _ClientIdentifier;

                var vodVariant = new DomainModelVODVariantToVODVariantAdapter(variant)
                                 {
                                     CurrentAccount = currentAccountIdentifier
                                   , CurrentDevice = currentClientIdentifier
                                 };

                var vodDownloadRequest = new Implementation.VOD.DownloadToGo.VodDownloadRequest(downloadRequest, vodVariant);

                // This entry gets no parental-control, watched-progress or availability context
                // here; those are filled only by a rebuild or by later change events.
                _VodDownloadRequests.Add(vodDownloadRequest);

                AddErrorObserverForVodDownloadRequest(vodDownloadRequest);

                IsLoadingDownloadRequests = false;
                ExecuteDetermineCanExecuteOfCommands();
            }
        }

        /// <summary>
        /// Entries are matched by variant Id, not by request identifier. Only VOD asset types are
        /// handled, and only variants that accept a watched position are updated.
        /// </summary>
        protected virtual void LastViewedPositionStorageOnLastViewedPositionChanged(object sender,
                                                                                    LastViewedPositionChangedEventArgs eventArgs)
        {
            if (IsLoadingDownloadRequests || eventArgs == null)
            {
                return;
            }

            var assetTypeOfUpdatedItem = eventArgs.AssetType;

            //Encapsulate in if statement because in future there are more AssetTypes possible, but we are only interested in VOD right here.
            if (assetTypeOfUpdatedItem == StreamType.VOD)
            {
                var downloadRequest = _VodDownloadRequests.SingleOrDefault(downloadReq => downloadReq?.VodVariant?.Id == eventArgs.Id);
                if (downloadRequest?.VodVariant is ILastViewedPositionContextualizable vodVariant)
                {
                    vodVariant.SetWatchedProgressContext(eventArgs.NewViewedPosition);
                }
            }
        }

        /// <summary>
        /// Reacts only when the changed property is named "IsEnabled", compared as a plain string.
        /// It does nothing while a load runs, because the load fills visibility itself.
        /// </summary>
        protected virtual void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (IsLoadingDownloadRequests
                || eventArgs == null
                || eventArgs.PropertyName != "IsEnabled")
            {
                return;
            }

            UpdateParentalControlContext(CancellationToken.None);
        }

        /// <summary>
        /// Unlike the IsEnabled handler, this handler has no loading guard, so it recomputes
        /// visibility even during a load.
        /// </summary>
        private void ParentalControlSettingsChanged(object sender, EventArgs eventArgs)
        {
            UpdateParentalControlContext(CancellationToken.None);
        }

        /// <summary>
        /// The variants are copied into a list first, so the per-variant tasks never enumerate the
        /// observable collection while it may change. An empty list returns a completed task.
        /// </summary>
        private Task UpdateParentalControlContext(CancellationToken? cancellationToken)
        {
            var parentalControlService = _ParentalControlService;

            var vodVariants = _VodDownloadRequests.Where(item => item?.VodVariant != null)
                                                  .Select(item => item.VodVariant)
                                                  .ToList();

            if (vodVariants.Count == 0)
            {
                return Task.CompletedTask;
            }

            var tasks = new List<Task>();

            foreach (var vodVariant in vodVariants)
            {
                tasks.Add(UpdateParentalControlContext(vodVariant,
                                                       parentalControlService,
                                                       cancellationToken));
            }

            return Task.WhenAll(tasks);
        }

        private static async Task UpdateParentalControlContext(IVODVariant vodVariant,
                                                               IParentalControlService parentalControlService,
                                                               CancellationToken? cancellationToken)
        {
            // Variants that do not expose the contained catalog variant, or that cannot take a
            // visibility value, are skipped without an error.
            if (!(vodVariant is Bellelin.Core.Container.IContainer<VODCatalog.API.IVODVariant> vodContainer)
                || !(vodVariant is IVODMetadataVisibilityContextualizable vodMetadataVisibilityContextualizable))
            {
                return;
            }

            var visibility = await parentalControlService.GetMetadataVisibilityForVODVariant(vodContainer.ContainedItem,
                                                                                             cancellationToken)
                                                                                            .ConfigureAwait(false);

            vodMetadataVisibilityContextualizable.SetMetadataVisibility(visibility);
        }

        /// <summary>
        /// Works the same way as the parental-control fill: copy the variants, start one lookup per
        /// variant, and finish when all lookups have finished.
        /// </summary>
        private Task UpdateWatchedProgressContext(CancellationToken? cancellationToken)
        {
            var vodVariants = _VodDownloadRequests.Where(item => item?.VodVariant != null)
                                                  .Select(item => item.VodVariant)
                                                  .ToList();

            if (vodVariants.Count == 0)
            {
                return Task.CompletedTask;
            }

            var tasks = new List<Task>();

            foreach (var vodVariant in vodVariants)
            {
                tasks.Add(UpdateWatchedProgressContext(vodVariant, _LastViewedPositionProvider, cancellationToken));
            }

            return Task.WhenAll(tasks);
        }

        private static async Task UpdateWatchedProgressContext(IVODVariant vodVariant,
                                                               ILastViewedPositionProvider lastViewedPositionProvider,
                                                               CancellationToken? cancellationToken)
        {
            // A null variant or Id is skipped. A failed lookup or a null position leaves the
            // current progress unchanged.
            var id = vodVariant?.Id;

            if (id == null)
            {
                return;
            }

            var result = await lastViewedPositionProvider.GetLastViewedPosition(StreamType.VOD,
                                                                                id,
                                                                                cancellationToken)
                                                                                    .ConfigureAwait(false);

            if (result.IsSuccessful)
            {
                var position = result.Result;

                if (position != null)
                {
                    (vodVariant as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(position.Position);
                }
            }
        }

        /// <summary>
        /// Only entries that already have downloaded media content get a playout-limit date; the
        /// others keep their current ValidUntil.
        /// </summary>
        private Task UpdateAvailabilityContextForAllDownloadRequests(CancellationToken? cancellationToken)
        {
            var requests = _VodDownloadRequests.Where(item => item.VodDownloadRequest.Download?.DownloadedMediaContent != null)
                                               .ToList();

            if (requests.Count == 0)
            {
                return Task.CompletedTask;
            }

            var tasks = new List<Task>();

            foreach (var request in requests)
            {
                tasks.Add(UpdateAvailabilityContext(request, _MediaConsumptionCapability, cancellationToken));
            }

            return Task.WhenAll(tasks);
        }

        private static async Task UpdateAvailabilityContext(IVodDownloadRequest request,
                                                            IMediaConsumption mediaConsumptionCapability,
                                                            CancellationToken? cancellationToken)
        {
            // Only the concrete VodDownloadRequest type has a settable ValidUntil, so other
            // implementations are skipped.
            if (request is VodDownloadRequest vodDownloadRequest
                && request.VodDownloadRequest.Download?.DownloadedMediaContent != null)
            {
                vodDownloadRequest.ValidUntil
                    = await mediaConsumptionCapability.GetPlayoutLimitDateAndTime(request.VodDownloadRequest.Download.DownloadedMediaContent,
                                                                                    cancellationToken)
                                                        .ConfigureAwait(false);
            }
        }

		/// <summary>
		/// Unsubscribes from any earlier status first, so calling this again does not attach the
		/// handlers twice to one instance. The constructor does not await this method, so the
		/// handlers are attached only after the provider returns. A null status means no
		/// parental-control events are received.
		/// </summary>
		private async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken)
		{
			StopListeningForChangesOnParentalControlStatus();

			//Get parentalcontrolstatus which determines if ParentalControl is in effect
			_ParentalControlStatus = await _ParentalControlStatusProvider.GetValue(cancellationToken)
                                                                         .ConfigureAwait(false);

			//Start listen for changes on ParentalControlStatus.IsEnabled
			if (_ParentalControlStatus != null)
			{
				_ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
		}

		/// <summary>
		/// Returns when the provider has not answered yet or answered null.
		/// </summary>
		private void StopListeningForChangesOnParentalControlStatus()
		{
			if (_ParentalControlStatus == null)
			{
				return;
			}

			_ParentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
			_ParentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
        }

        /// <summary>
        /// Subscribes with the stored identifiers. Unsubscribing passes the same fields, which is
        /// why LoadData stops events before the rebuild can change them.
        /// </summary>
        private void StartListeningForDownloadRequestEvents()
        {
            _VodDownloadRequestManagement.SubscribeToDownloadRequestRemovedEvent(HandleRequestRemovedEvents, _AccountIdentifier, _ClientIdentifier);
            _VodDownloadRequestManagement.SubscribeToDownloadRequestRegisteredEvent(HandleRequestRegisteredEvents, _AccountIdentifier, _ClientIdentifier);

            _IsSubscribedToDownloadRequestEvents = true;
        }

        private void StopListeningForDownloadRequestEvents()
        {
            if (_IsSubscribedToDownloadRequestEvents)
            {
                _VodDownloadRequestManagement.UnsubscribeFromDownloadRequestRemovedEvent(HandleRequestRemovedEvents, _AccountIdentifier, _ClientIdentifier);
                _VodDownloadRequestManagement.UnsubscribeFromDownloadRequestRegisteredEvent(HandleRequestRegisteredEvents, _AccountIdentifier, _ClientIdentifier);

                _IsSubscribedToDownloadRequestEvents = false;
            }
        }

        /// <summary>
        /// Kept separate from the removed and registered subscriptions, with its own flag, so each
        /// pair of Start and Stop tracks its own state.
        /// </summary>
        private void StartListeningForDownloadRequestUpdatedEvents()
        {
            _VodDownloadRequestManagement.SubscribeToDownloadRequestUpdatedEvent(HandleDownloadRequestUpdateEvents, _AccountIdentifier, _ClientIdentifier);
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

        private void StartListeningForEvents()
        {
            //Start listening for DownloadRequest events
            StartListeningForDownloadRequestEvents();
            StartListeningForDownloadRequestUpdatedEvents();
        }

        /// <summary>
        /// Each Stop checks its own flag, so calling this before any Start or twice in a row does
        /// nothing.
        /// </summary>
        private void StopListeningForEvents()
        {
            StopListeningForDownloadRequestEvents();
            StopListeningForDownloadRequestUpdateEvents();
        }

        /// <summary>
        /// Disposes every error subscription and empties the map. Used before a rebuild, before
        /// remove-all and on disposal.
        /// </summary>
        private void CleanupAllErrorObservers()
        {
            foreach (var observer in _VodDownLoadRequestErrorObservers.Values) observer.Dispose();
            _VodDownLoadRequestErrorObservers.Clear();
        }

        /// <summary>
        /// For a request that has no Download yet, any failure reason other than
        /// TransferCannotBeFound also removes the request from the service. Each of the three
        /// callbacks (error, completion, exception) drops this entry's subscription and refreshes
        /// the command state, so at most one terminal notification is handled per subscription.
        /// </summary>
        private void AddErrorObserverForVodDownloadRequest(IVodDownloadRequest vodDownloadRequest)
        {
            var request = vodDownloadRequest.VodDownloadRequest;
            var downloadRequestIdentifier = request.Identifier;

            // The request and its identifier are captured before the lambdas, so the callbacks use
            // the values the entry had when it was subscribed.
            var errorObserver = new Observer<DownloadRequestError>(async error =>
                                                                   {
                                                                       if (request.Download == null
                                                                           && error.FailedError?.Reason != DownloadRequestFailedReason.TransferCannotBeFound)
                                                                       {
                                                                           await _VodDownloadRequestManagement.RemoveDownloadRequest(downloadRequestIdentifier).ConfigureAwait(false);
                                                                       }

                                                                       _Errors.Add(new Error<DownloadRequestError>(error, $"{_ViewModelName}-{nameof(AddErrorObserverForVodDownloadRequest)}"));
                                                                       RemoveErrorObserverForVodDownloadRequest(vodDownloadRequest);

                                                                       ExecuteDetermineCanExecuteOfCommands();
                                                                   }
                                                                 , () =>
                                                                   {
                                                                       RemoveErrorObserverForVodDownloadRequest(vodDownloadRequest);

                                                                       ExecuteDetermineCanExecuteOfCommands();
                                                                   }
                                                                 , exception =>
                                                                   {
                                                                       _Errors.Add(new Error<Exception>(exception, $"{_ViewModelName}-{nameof(AddErrorObserverForVodDownloadRequest)}"));
                                                                       RemoveErrorObserverForVodDownloadRequest(vodDownloadRequest);

                                                                       ExecuteDetermineCanExecuteOfCommands();
                                                                   });

            //Handle Errors because some Errors will cause the downloadtask and all related items to fail so no processing of the crashed request can be done
            var errorObserverSubscription = request.Error.Subscribe(errorObserver);

            // The subscription is keyed by the view-model entry, so the callbacks and the removal
            // handler can find and dispose it through RemoveErrorObserverForVodDownloadRequest.
            _VodDownLoadRequestErrorObservers.TryAdd(vodDownloadRequest, errorObserverSubscription);
		}

		/// <summary>
		/// Does nothing when the entry has no subscription. Calling it twice, from a callback and
		/// then from a removal, therefore disposes only once.
		/// </summary>
		private void RemoveErrorObserverForVodDownloadRequest(IVodDownloadRequest vodDownloadRequest)
		{
			if (_VodDownLoadRequestErrorObservers.TryRemove(vodDownloadRequest, out IDisposable errorObserverSubscription))
			{
				errorObserverSubscription?.Dispose();
            }
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// The explicit interface member forwards to the protected virtual Dispose, so subclasses
        /// can extend the cleanup.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }

        #endregion
    }
}
