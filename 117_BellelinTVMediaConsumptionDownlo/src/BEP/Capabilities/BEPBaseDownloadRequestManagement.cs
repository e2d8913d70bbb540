/*
 * Keeps an in-memory store of download requests, keyed by request identifier, and ties each one to
 * its download, its serialized file on disk and usage reporting. RequestDownload waits for network
 * information, has the subclass build a request, stores it and raises its registered event. It
 * then hands the request to RetrieveDownloadForDownloadRequestWhenOnline, which starts the
 * download only when the network is online and then waits for the request's authorization state.
 * RepopulateAndSynchronize refills the store from the files in the storage directory and reports
 * each request's content status to the usage tracker. It may run only once until a valid tracker
 * response clears its guard flag. Removal proceeds only when every matched request has a queued
 * download; subclasses supply identifiers, file names, messages and events.
 */
#region Using

using Selberio.Core;

using Bellelin.Core.Collections;
using Bellelin.Core.Extensions;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Threading;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.Instrumentation.DownloadMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Media;
using Bellelin.TV.Media.Protection;
using Bellelin.TV.Media.Streaming;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using ContentStatus = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus;
using OwnerType = Bellelin.TV.DownloadToGo.SDK.UrlProvider.OwnerType;
using DownloadState = Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadState;
using TransferResultState = Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.TransferResultState;

#endregion

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
        where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        #region Private Fields

        /// <summary>
        /// The store that every lookup, removal and synchronization reads; RepopulateAndSynchronize
        /// empties it and refills it from the files on disk.
        /// </summary>
        private readonly IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> _DownloadRequests;
        /// <summary>
        /// Requests waiting to be retried; RetrieveDownloadsForDownloadRequestsIfOnline drains it
        /// in first-in, first-out order once the network reports Online.
        /// </summary>
        private readonly ConcurrentQueue<TDownloadRequest> _DownloadRequestsRetryQueue = new ConcurrentQueue<TDownloadRequest>();

        #endregion

        #region Constructors

        /// <summary>
        /// Every dependency is required, and the network-change subscription is made here, so each
        /// instance reacts to network changes for as long as the provider holds the handler.
        /// </summary>
        protected BEPBaseDownloadRequestManagement(
            IDownload2GoService download2GoSDKService,
            BEPDownloadManagement downloadManagementCapability,
            IValueProvider<BEPAccountIdentifier> accountIdentifierProvider,
            IValueProvider<BEPClientIdentifier> clientIdentifierProvider,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            Bellelin.Core.Serialization.ISerializer<TDownloadRequest, XElement> downloadRequestSerializer,
            IValueProvider<DirectoryInfo> fileDirectoryProvider,
            IAsyncFileStorageProvider asyncFileStorageProvider,
            ITimeService timeService,
            IReportingService reportingService)
        {
            // A null argument throws ArgumentNullException naming that parameter, so no instance
            // is ever built with a missing dependency.
            Download2GoSdkService = download2GoSDKService ?? throw new ArgumentNullException(nameof(download2GoSDKService));
            DownloadManagementCapability = downloadManagementCapability ?? throw new ArgumentNullException(nameof(downloadManagementCapability));
            NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
            DownloadRequestSerializer = downloadRequestSerializer ?? throw new ArgumentNullException(nameof(downloadRequestSerializer));
            FileDirectoryProvider = fileDirectoryProvider ?? throw new ArgumentNullException(nameof(fileDirectoryProvider));
            AsyncFileStorageProvider = asyncFileStorageProvider ?? throw new ArgumentNullException(nameof(asyncFileStorageProvider));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            ReportingService = reportingService ?? throw new ArgumentNullException(nameof(reportingService));

            NetworkInformationReadOnlyProvider.NetworkInformationChanged += NetworkInformationReadOnlyProvider_NetworkInformationChanged;

            _DownloadRequests = new ThreadSafeDictionary<TDownloadRequestIdentifier, TDownloadRequest>();
        }

        #endregion

        #region Protected Properties

        protected IDownload2GoService Download2GoSdkService { get; }

        protected BEPDownloadManagement DownloadManagementCapability { get; }

        protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }

        protected IValueProvider<BEPAccountIdentifier> AccountIdentifierProvider { get; }

        protected IValueProvider<BEPClientIdentifier> ClientIdentifierProvider { get; }

        protected Bellelin.Core.Serialization.ISerializer<TDownloadRequest, XElement> DownloadRequestSerializer { get; }

        protected IAsyncFileStorageProvider AsyncFileStorageProvider { get; }

        protected IValueProvider<DirectoryInfo> FileDirectoryProvider { get; }

        protected IReportingService ReportingService { get; }

        protected ITimeService TimeService { get; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Matches on the subclass's string form of the asset identifier, ignoring case, so "ABC"
        /// and "abc" find the same request; returns the first match or null. Account and client are
        /// only null-checked and do not filter the result.
        /// </summary>
        public async Task<TDownloadRequest> GetDownloadRequest(BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, TAssetIdentifier assetIdentifier, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null)
                throw new ArgumentNullException(nameof(accountIdentifier));

            if (clientIdentifier == null)
                throw new ArgumentNullException(nameof(clientIdentifier));

            if (assetIdentifier == null)
                throw new ArgumentNullException(nameof(assetIdentifier));

            // The string form is recomputed for each stored request; when several requests share
            // an asset, the enumeration order of Values decides which one is returned.
            var downloadRequest = _DownloadRequests.Values.FirstOrDefault(r => GetStringRepresentationOfIdentifier(assetIdentifier).Equals(GetStringRepresentationOfIdentifier(r.AssetIdentifier), StringComparison.OrdinalIgnoreCase));

            return downloadRequest;
        }

        /// <summary>
        /// A direct key lookup; an unknown identifier yields null instead of throwing.
        /// </summary>
        public async Task<TDownloadRequest> GetDownloadRequest(TDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken)
        {
            if (downloadRequestIdentifier == null)
                throw new ArgumentNullException(nameof(downloadRequestIdentifier));

            _DownloadRequests.TryGetValue(downloadRequestIdentifier, out TDownloadRequest downloadRequest);

            return downloadRequest;
        }

        /// <summary>
        /// Returns the store's Values as they stand; the account and client arguments are only
        /// null-checked and never narrow the set.
        /// </summary>
        public async Task<IEnumerable<TDownloadRequest>> GetDownloadRequests(BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null)
                throw new ArgumentNullException(nameof(accountIdentifier));

            if (clientIdentifier == null)
                throw new ArgumentNullException(nameof(clientIdentifier));

            return _DownloadRequests.Values;
        }

        /// <summary>
        /// Wraps the identifier in a one-element list, so the same all-or-nothing removal rules
        /// apply to a single request.
        /// </summary>
        public Task RemoveDownloadRequest(TDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken)
        {
            if (downloadRequestIdentifier == null)
                throw new ArgumentNullException(nameof(downloadRequestIdentifier));

            return RemoveDownloadRequests(new List<TDownloadRequestIdentifier>() { downloadRequestIdentifier }, cancellationToken);
        }

        /// <summary>
        /// Cancels and forgets a batch of requests, but only when every one that exists still has a
        /// Queued download; otherwise the call returns and changes nothing.
        /// </summary>
        public async Task RemoveDownloadRequests(IEnumerable<TDownloadRequestIdentifier> downloadRequestIdentifiers, CancellationToken? cancellationToken)
        {
            if (downloadRequestIdentifiers == null)
                throw new ArgumentNullException(nameof(downloadRequestIdentifiers));

            // Identifiers with no stored request are dropped silently. SingleOrDefault throws
            // InvalidOperationException if two stored requests report the same Identifier.
            var existingDownloadRequests = downloadRequestIdentifiers.Select(downloadRequestIdentifier => _DownloadRequests.Values.SingleOrDefault(dr => dr.Identifier.Equals(downloadRequestIdentifier))).Where(x => x != null).ToList();
            if (existingDownloadRequests.Count == 0) { return; }

            // A request without a download gives a null state, which is not Queued, so it blocks
            // the batch too. For example, with two Queued requests and one Downloading request,
            // nothing is removed.
            bool allDownloadsAreCancelable = existingDownloadRequests.All(dr => dr.Download?.State == DownloadState.Queued);
            if (allDownloadsAreCancelable == false)
            {
                //Not all downloads are cancelable, so do nothing (UI is responsible to take care of this usecase)
                return;
            }

            var operationsList = new List<Task>();
            foreach (var existingDownloadRequest in existingDownloadRequests)
            {
                var existingDownloadRequestIdentifier = existingDownloadRequest.Identifier;

                // Account and client are read from the providers for each request, not taken from
                // the request, and are only passed on to the removed event.
                var accountIdentifier = await AccountIdentifierProvider.GetValue(cancellationToken);
                var clientIdentifier = await ClientIdentifierProvider.GetValue(cancellationToken);

                // The check above lets only Queued reach this point, so the download is always
                // dropped from download management before the request leaves the store.
                switch (existingDownloadRequest.Download?.State)
                {
                    case DownloadState.Queued:
                        {
                            if (existingDownloadRequest.Download != null)
                                await DownloadManagementCapability.RemoveDownload((BEPDownloadIdentifier)existingDownloadRequest.Download.Identifier, cancellationToken);

                            break;
                        }
                }

                // The event is raised before the file deletion starts and before the store entry
                // goes, so handlers can still find the request through the lookup methods.
                RaiseDownloadRequestRemovedEventForAccountAndClient(existingDownloadRequest, accountIdentifier, clientIdentifier);

                // The path is the storage directory joined with the subclass file name for the
                // identifier. Deletion is started but not awaited here, so the deletions for all
                // requests in the batch run at the same time.
                var deletionTask = AsyncFileStorageProvider.DeleteFileAsync(Path.Combine((await FileDirectoryProvider.GetValue(cancellationToken)).FullName, GetFileNameForDownloadRequest(existingDownloadRequestIdentifier)));
                _DownloadRequests.TryRemove(existingDownloadRequestIdentifier, out _);

                operationsList.Add(deletionTask);
            }

            // Any failed deletion surfaces here, after every request in the batch has already left
            // the store.
            await Task.WhenAll(operationsList);
        }

        /// <summary>
        /// Registers a new request for an asset and starts its download when the network allows.
        /// The returned task completes only after the request reaches the authorization state that
        /// RetrieveDownloadForDownloadRequestWhenOnline waits for.
        /// </summary>
        public async Task<TDownloadRequest> RequestDownload(BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, TAssetIdentifier assetIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, DirectoryInfo downloadLocation, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null)
                throw new ArgumentNullException(nameof(accountIdentifier));

            if (clientIdentifier == null)
                throw new ArgumentNullException(nameof(clientIdentifier));

            if (assetIdentifier == null)
                throw new ArgumentNullException(nameof(assetIdentifier));

            var networkInformation = await NetworkInformationReadOnlyProvider.GetNetworkInformation();
            // Polls once a second until network information is available. Without a token this can
            // wait forever; with a token, cancelling ends the delay with an exception.
            while (networkInformation == null)
            {
                await Task.Delay(TimeSpan.FromSeconds(1), cancellationToken ?? CancellationToken.None);
                networkInformation = await NetworkInformationReadOnlyProvider.GetNetworkInformation();
            }

            // The images are fetched before any request exists, so a failure here leaves nothing
            // registered.
            var assetImages = await GetAssetPosterAndBackgroundImages(assetIdentifier, accountIdentifier, clientIdentifier, cancellationToken);

            var downloadRequestIdentifier = CreateDownloadRequestIdentifier();

            var request = CreateDownloadRequest(accountIdentifier, clientIdentifier, downloadLocation, assetIdentifier, videoStreamingConfigurations, downloadRequestIdentifier);

            // The identifier is fresh from the subclass. The registered event is raised before the
            // download is created, so listeners see the request while it has no download yet.
            _DownloadRequests.TryAdd(downloadRequestIdentifier, request);
            RaiseDownloadRequestRegisteredEventForAccountAndClient(request, accountIdentifier, clientIdentifier);

            // Awaited, so a caller of RequestDownload also waits through the network polling and
            // the authorization wait inside this call.
            await RetrieveDownloadForDownloadRequestWhenOnline(request, cancellationToken);

            return request;
        }

        /// <summary>
        /// Guard that makes RepopulateAndSynchronize run once. Only a Valid response in
        /// ReportStatussesToUsageTracker sets it back to false.
        /// </summary>
        private bool _InfoOfRepopulateAndSynchronizeTaskAlreadyCalled;
        /// <summary>
        /// The task from the accepted call, kept so the running repopulation is referenced after it
        /// is returned.
        /// </summary>
        private Task _RepopulateAndSynchronizeTask;
        private bool _InfoOfRepopulateAndSynchronizeTaskAlreadyAwaited;

        /// <summary>
        /// The first accepted call starts the work on the thread pool and returns its task. Later
        /// calls throw RepopulateAndSynchronizeAlreadyCalledBeforeException until a valid
        /// usage-tracker response clears the guard.
        /// </summary>
        public virtual Task RepopulateAndSynchronize(CancellationToken? cancellationToken)
        {
            Task InitializeRepopulateAndSynchronizeTask()
            {
                return Task.Run(async () =>
                {
                    // Waits up to one minute (TimeSpan of 0 h, 1 min, 0 s) for connectivity before
                    // touching the store.
                    await NetworkInformationReadOnlyProvider.WaitForNetworkConnectivity(new TimeSpan(0, 1, 0), cancellationToken);
                    // The store is emptied first, so afterwards it holds only requests that could
                    // be read back from disk.
                    _DownloadRequests.Values.Clear();

                    // For each restored request, this attaches the progress handler, then runs the
                    // same online/authorization flow that a new request goes through.
                    var populate = (Func<TDownloadRequest, Task>)(async request =>
                    {
                        if (request.Download != null)
                            request.Download.TransferProgressChanged += OnTransferPropertyChanged;
                        await RetrieveDownloadForDownloadRequestWhenOnline(request, cancellationToken);
                    });

                    // Every file in the storage directory is treated as one serialized request.
                    // ToList takes a snapshot, so files created during the loop are not picked up.
                    foreach (var filePath in Directory.GetFiles((await FileDirectoryProvider.GetValue(cancellationToken)).FullName).ToList())
                    {
                        var fileInfo = new FileInfo(filePath);

                        // Skips a file that was removed between listing and reading.
                        if (!fileInfo.Exists)
                            continue;

                        // The whole file is read into memory and parsed as XML; a malformed file
                        // makes XElement.Load throw, which faults the entire repopulation task.
                        using (var stream = new MemoryStream(await AsyncFileStorageProvider.ReadFileToBytesAsync(fileInfo.FullName)))
                        {
                            var request = DownloadRequestSerializer.Deserialize(XElement.Load(stream));
                            // A file that the serializer turns into null is ignored.
                            if (request == null) { continue; }
                            // When two files carry the same request identifier, the second one
                            // fails TryAdd and is neither stored nor populated. Each populate call
                            // is awaited, so requests are restored one after another.
                            if (_DownloadRequests.TryAdd(request.Identifier, request))
                                await populate(request);
                        }
                    }

                    // Runs only after every file has been processed, so the usage tracker gets the
                    // status of the full restored set in one call.
                    await Synchronize(_DownloadRequests, cancellationToken);
                });
            }

            // The check and the set are two separate steps, and the flag decides whether this call
            // starts new work or throws.
            if (_InfoOfRepopulateAndSynchronizeTaskAlreadyCalled == false)
            {
                _InfoOfRepopulateAndSynchronizeTaskAlreadyCalled = true;
                _RepopulateAndSynchronizeTask = InitializeRepopulateAndSynchronizeTask();
                return _RepopulateAndSynchronizeTask;
            }
            throw new RepopulateAndSynchronizeAlreadyCalledBeforeException();
        }

        /// <summary>
        /// Starts the download only when the network is Online, then waits for the request's
        /// authorization state; callers that await this also wait for that state.
        /// </summary>
        protected virtual async Task RetrieveDownloadForDownloadRequestWhenOnline(TDownloadRequest request, CancellationToken? cancellationToken)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var networkInformation = await NetworkInformationReadOnlyProvider.GetNetworkInformation();
            // Polls every two seconds while the state is Unknown. If the network information is
            // null, the loop ends and the request is treated as not online.
            while (networkInformation?.State == NetworkInformationState.Unknown)
            {
                await Task.Delay(TimeSpan.FromSeconds(2), cancellationToken ?? CancellationToken.None);
                networkInformation = await NetworkInformationReadOnlyProvider.GetNetworkInformation();
            }

            // While online, the download is created and started, and then the availability update
            // runs, which may report completion and upload playout information.
            if (networkInformation?.State == NetworkInformationState.Online)
            {
                await CreateAndStartDownload(request, cancellationToken);

                await OnDownloadedMediaContentAvailabilityUpdatedAsync(request, cancellationToken);
            }

            // Online requires Authorized; any other outcome, including null information, waits for
            // NotAuthorized. For example, an Offline state makes the call wait until the request
            // becomes NotAuthorized.
            var requiredAuthorizationStatus = networkInformation?.State == NetworkInformationState.Online ? AuthorizationState.Authorized : AuthorizationState.NotAuthorized;
            // Without a token this wait cannot be cancelled.
            await request.WaitForAuthorizationStateAsync(requiredAuthorizationStatus, cancellationToken ?? CancellationToken.None);
        }

        /// <summary>
        /// Account and client are not used; the update goes straight to the availability check for
        /// the request.
        /// </summary>
        protected internal virtual void RaiseDownloadRequestUpdatedEventForAccountAndClient(TDownloadRequest request, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            OnDownloadedMediaContentAvailabilityUpdated(request);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Matches on the download identifier with ==; a request with no download compares as null.
        /// SingleOrDefault throws if two requests share one download identifier.
        /// </summary>
        internal TDownloadRequest GetDownloadRequestForDownloadIdentifier(DownloadIdentifier downloadIdentifier)
        {
            var downloadRequest = _DownloadRequests.Values.SingleOrDefault(dr => dr.Download?.Identifier == downloadIdentifier);

            return downloadRequest;
        }

        private async void OnTransferPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Reports completion first. Then, if the request has a download and the store is not
        /// empty, it picks the playout upload: this request alone when the store contains it,
        /// otherwise all stored requests in bulk.
        /// </summary>
        private async Task UponPlayoutOrDownloadCompletion(TDownloadRequest downloadRequest, CancellationToken? cancellationToken)
        {
            await UponDownloadCompletion(downloadRequest, cancellationToken);

            if (downloadRequest.Download != null) 
            {
                    var accountIdentifier = await AccountIdentifierProvider.GetValue(cancellationToken);
                    var clientIdentifier = await ClientIdentifierProvider.GetValue(cancellationToken);

                    System.Collections.Generic.IEnumerable<TDownloadRequest> _downloadRequests = await GetDownloadRequests(accountIdentifier, clientIdentifier, cancellationToken);

                    if (_downloadRequests != null && _downloadRequests.Any())
                    {
                        Task task;
                        // Contains uses the requests' default equality, so a request removed from
                        // the store in the meantime falls back to the bulk path.
                        if (_downloadRequests.Contains(downloadRequest))
                        {
                            task = UploadingPlayoutInformationInSingleRequest(downloadRequest);
                        }
                        else
                        {
                            task = UploadingPlayoutInformationInBulk(_downloadRequests);
                        }
                    }
            }
        }

        /// <summary>
        /// Sends a completion message only when the download state is Downloaded and the transfer
        /// result is Success; in every other case nothing is reported.
        /// </summary>
        private async Task UponDownloadCompletion(TDownloadRequest downloadRequest, CancellationToken? cancellationToken)
        {
            var accountIdentifier = await AccountIdentifierProvider.GetValue(cancellationToken);
            var clientIdentifier = await ClientIdentifierProvider.GetValue(cancellationToken);

            var transferResult = downloadRequest?.Download?.TransferResult;
            if (downloadRequest?.Download?.State == DownloadState.Downloaded && transferResult?.State == TransferResultState.Success)
            {
                var downloadIdentifier = (BEPDownloadIdentifier)downloadRequest.Download.Identifier;
                // Every completion message records Menu as the invocation point, and the current
                // time comes from the time service.
                var invocationPoint = UIInvocationPoint.Menu;
                var downloadCompletedMessage = GetTypedCompletedDownloadMessage(downloadIdentifier, accountIdentifier, clientIdentifier, downloadRequest.AssetIdentifier, invocationPoint, MessageTrigger.DownloadCompleted, await TimeService.GetCurrentTime(cancellationToken));

                await ReportingService.Report(downloadCompletedMessage);
            }
        }

        /// <summary>
        /// Synchronous entry point that starts the asynchronous update without waiting for it;
        /// CancellationToken.None means that update cannot be cancelled.
        /// </summary>
        private void OnDownloadedMediaContentAvailabilityUpdated(TDownloadRequest downloadRequest)
        {
            OnDownloadedMediaContentAvailabilityUpdatedAsync(downloadRequest, CancellationToken.None);
        }

        /// <summary>
        /// Only downloaded content of type BEPDownloadedMediaContent triggers the completion path;
        /// any other content, or no download, returns a task that is already complete.
        /// </summary>
        private Task OnDownloadedMediaContentAvailabilityUpdatedAsync(TDownloadRequest downloadRequest, CancellationToken? cancellationToken)
        {
            if (downloadRequest?.Download != null && downloadRequest.Download.DownloadedMediaContent is BEPDownloadedMediaContent)
            {
                return UponPlayoutOrDownloadCompletion(downloadRequest, cancellationToken);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Maps every stored request to a usage-tracker content status and reports the whole list
        /// in one call.
        /// </summary>
        private async Task Synchronize(IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> downloadRequests, CancellationToken? cancellationToken)
        {
            if (downloadRequests == null)
                throw new ArgumentNullException(nameof(downloadRequests));

            // Cancelled maps to Cancelled; Initial, Queued and Downloaded map to Available;
            // Downloading maps to Downloading. Timeout, any other state and a missing download all
            // map to Error.
            ContentStatus GetContentStatus(TDownloadRequest request)
            {
                if (request.Download != null)
                {
                    switch (request.Download.State)
                    {
                        case DownloadState.Cancelled:
                            {
                                return ContentStatus.Cancelled;
                            }
                        case DownloadState.Initial:
                        case DownloadState.Queued:
                        case DownloadState.Downloaded:
                            {
                                return ContentStatus.Available;
                            }
                        case DownloadState.Downloading:
                            {
                                return ContentStatus.Downloading;
                            }
                        case DownloadState.Timeout:
                            {
                                return ContentStatus.Error;
                            }
                    }
                }

                return ContentStatus.Error;
            }

            // ToList fixes the statuses at this moment, so later state changes are not included in
            // this report.
            var requests = downloadRequests.Values.Select(request => new Tuple<TDownloadRequest, ContentStatus>(request, GetContentStatus(request))).ToList();

            await ReportStatussesToUsageTracker(requests, cancellationToken);
        }

        /// <summary>
        /// Retries queued requests only when the network is known to be Online and the queue is not
        /// empty; otherwise the queue is left untouched.
        /// </summary>
        private async Task RetrieveDownloadsForDownloadRequestsIfOnline(ConcurrentQueue<TDownloadRequest> downloadRequestsRetryQueue, CancellationToken? cancellationToken)
        {
            if (downloadRequestsRetryQueue == null)
                throw new ArgumentNullException(nameof(downloadRequestsRetryQueue));

            var networkInformation = await NetworkInformationReadOnlyProvider.GetNetworkInformation();
            if (networkInformation != null && networkInformation.State == NetworkInformationState.Online && downloadRequestsRetryQueue.IsEmpty == false)
            {
                // Each retry awaits the full online/authorization flow, so a request waiting for
                // authorization holds up the rest of the queue.
                while (downloadRequestsRetryQueue.TryDequeue(out var request))
                    await RetrieveDownloadForDownloadRequestWhenOnline(request, cancellationToken);
            }
        }

        /// <summary>
        /// Wraps the household and device values in the usage tracker's own identifier types.
        /// </summary>
        private async Task<Tuple<Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerId, Bellelin.TV.DownloadToGo.SDK.UsageTracker.DeviceId>> GetUsageOwnerAndDevice(CancellationToken? cancellationToken)
        {
            var houseHoldAndDeviceId = await GetHouseholdAndDeviceIdentifierFromAccountAndClientIdentifierProviders(cancellationToken);
            var owner = new Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerId(houseHoldAndDeviceId.HousheHoldId);
            var device = new Bellelin.TV.DownloadToGo.SDK.UsageTracker.DeviceId(houseHoldAndDeviceId.DeviceId);

            return new Tuple<Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerId, Bellelin.TV.DownloadToGo.SDK.UsageTracker.DeviceId>(owner, device);
        }

        /// <summary>
        /// Same values as GetUsageOwnerAndDevice, wrapped in the synchronizer's identifier types.
        /// </summary>
        private async Task<Tuple<Bellelin.TV.DownloadToGo.SDK.Synchronizer.OwnerId, Bellelin.TV.DownloadToGo.SDK.Synchronizer.DeviceId>> GetSynchronizerOwnerAndDevice(CancellationToken? cancellationToken)
        {
            var houseHoldAndDeviceId = await GetHouseholdAndDeviceIdentifierFromAccountAndClientIdentifierProviders(cancellationToken);
            var owner = new Bellelin.TV.DownloadToGo.SDK.Synchronizer.OwnerId(houseHoldAndDeviceId.HousheHoldId);
            var device = new Bellelin.TV.DownloadToGo.SDK.Synchronizer.DeviceId(houseHoldAndDeviceId.DeviceId);

            return new Tuple<Bellelin.TV.DownloadToGo.SDK.Synchronizer.OwnerId, Bellelin.TV.DownloadToGo.SDK.Synchronizer.DeviceId>(owner, device);
        }

        protected abstract Task<Tuple<IEnumerable<ImageResource>, IEnumerable<ImageResource>>> GetAssetPosterAndBackgroundImages(TAssetIdentifier assetIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, CancellationToken? cancellationToken);

        protected abstract TDownloadRequest CreateDownloadRequest(BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, DirectoryInfo downloadLocation, TAssetIdentifier assetIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, TDownloadRequestIdentifier downloadRequestIdentifier);

        protected abstract TDownloadRequestIdentifier CreateDownloadRequestIdentifier();

        protected abstract BaseDownloadMessage GetTypedCompletedDownloadMessage(BEPDownloadIdentifier downloadIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, TAssetIdentifier assetIdentifier, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DateTime messageInitiationTime);

        protected abstract string GetStringRepresentationOfIdentifier(TAssetIdentifier identifier);

        protected abstract DownloadItemType GetDefaultDownloadItemType();

        protected abstract string GetFileNameForDownloadRequest(TDownloadRequestIdentifier identifier);

        protected abstract void RaiseDownloadRequestRegisteredEventForAccountAndClient(TDownloadRequest request, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier);

        protected abstract void RaiseDownloadRequestRemovedEventForAccountAndClient(TDownloadRequest request, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier);

        #endregion

        #region Internal classes

        /// <summary>
        /// The household comes from the account identifier and the device from the client
        /// identifier, read fresh from the providers on each call.
        /// </summary>
        private async Task<HouseHoldAndDeviceId> GetHouseholdAndDeviceIdentifierFromAccountAndClientIdentifierProviders(CancellationToken? cancellationToken)
        {
            var accountIdentifier = await AccountIdentifierProvider.GetValue(cancellationToken);
            var clientIdentifier = await ClientIdentifierProvider.GetValue(cancellationToken);

            string houseHoldId = accountIdentifier.GetHouseholdIdentifier();
            string deviceId = clientIdentifier.GetDeviceIdentifier();

            return new HouseHoldAndDeviceId(houseHoldId, deviceId);
        }

        /// <summary>
        /// Builds a URL request whose owner is always the household; the playout carries only the
        /// device, with null in its second argument.
        /// </summary>
        private static GetDownloadUrlRequest CreateUrlRequest(string itemIdentifier, DownloadItemType downloadItemType, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier)
        {
            // The item type is converted through the shared bidirectional converter.
            var sdkItemType = BidirectionalItemTypeToDownloadItemTypeConverter.Instance.Convert(downloadItemType);
            var sdkItemId = new Bellelin.TV.DownloadToGo.SDK.UrlProvider.ItemId(itemIdentifier);
            var sdkOwnerType = OwnerType.HouseHold;
            var sdkOwnerId = new Bellelin.TV.DownloadToGo.SDK.UrlProvider.OwnerId(accountIdentifier.GetHouseholdIdentifier());
            var sdkDeviceId = new Bellelin.TV.DownloadToGo.SDK.UrlProvider.DeviceId(clientIdentifier.GetDeviceIdentifier());
            var sdkPlayout = new Bellelin.TV.DownloadToGo.SDK.UrlProvider.Playout(sdkDeviceId, null);
            var getDownloadUrlRequest = new GetDownloadUrlRequest(sdkItemType, sdkItemId, sdkOwnerType, sdkOwnerId, sdkPlayout);

            return getDownloadUrlRequest;
        }

        /// <summary>
        /// Picks a license acquisition URL and returns null when there is no DRM information, no
        /// configuration whose protocol the DRM system supports, or no license URL that fits.
        /// </summary>
        private static Uri SelectLicenseAcquisitionUrl(Drm drmInformation, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations)
        {
            Uri licenseAcquisitionUrl = null;

            if (drmInformation != null)
            {
                var drmLicenseUrls = drmInformation.LicenseAcqUrls;
                var supportedStreamingProtocols = DrmSystemIdToStreamingProtocolsConverter.Instance.Convert(drmInformation.SystemId);
                // Keeps only the configurations whose streaming protocol appears in the protocols
                // converted from the DRM system identifier.
                var matchingConfigurations = videoStreamingConfigurations.Where(c => supportedStreamingProtocols.Contains(c.StreamingProtocol)).ToList();

                if (matchingConfigurations.Any())
                {
                    var drmProtocolConverter = SdkProtocolToDrmProtocolConverter.Instance;
                    // Takes the first license URL, in list order, whose protocol converts to the
                    // DRM protocol of any matching configuration. For example, with URLs for
                    // protocols A and B and only B matching, the URL for B is returned.
                    var matchingConfiguration = drmLicenseUrls.FirstOrDefault(url => matchingConfigurations.Any(c => drmProtocolConverter.Convert(url.Protocol) == c.DrmProtocol))?.Url;
                    licenseAcquisitionUrl = matchingConfiguration;
                }
            }

            return licenseAcquisitionUrl;
        }

        /// <summary>
        /// Sends content statuses for the device to the usage tracker and returns the tracker's
        /// response.
        /// </summary>
        private async Task<UpdateReservationsForDeviceResponse> ReportStatussesToUsageTracker(IEnumerable<Tuple<TDownloadRequest, ContentStatus>> requests, CancellationToken? token)
        {
            if (requests == null)
                throw new ArgumentNullException(nameof(requests));
            // A missing token becomes a token that is never cancelled.
            var cancellationToken = token ?? new CancellationToken(false);

            var listOfStatuses = new List<KeyValuePair<BaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>, ContentStatus>>();

            foreach (var request in requests)
            {
                // Each tuple becomes a pair keyed by the request seen as its base request type,
                // with the status computed by Synchronize.
                listOfStatuses.Add(new KeyValuePair<BaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>, ContentStatus>(request.Item1, request.Item2));
            }

            var usageOwnerAndDevice = await GetUsageOwnerAndDevice(cancellationToken);
            var owner = usageOwnerAndDevice.Item1;
            var device = usageOwnerAndDevice.Item2;

            // Passes the same list on, unchanged, to the tracker call.
            var reservationStatusses = listOfStatuses;

            var response = await Download2GoSdkService.TrackUsageUpdateAsync(owner, device, reservationStatusses);

            if (response.ResultValidity == ResultValidity.Valid)
            {
                //reset the value of _InfoOfRepopulateAndSynchronizeTaskAlreadyCalled so new requests are accepted again.
                _InfoOfRepopulateAndSynchronizeTaskAlreadyCalled = false;
            }
            return response;
        }

        #endregion

    }
}
