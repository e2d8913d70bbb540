/*
 * Runs stream downloads through Android WorkManager and keeps an in-memory list of their state for
 * the transfer base service. Requesting or resuming a transfer enqueues a DownloadStreamWorker
 * with its URLs, save path and DRM data, records the work request id on the transfer, and
 * registers the shared TaskObserver on that request's LiveData. Listing transfers enqueues a
 * ReadStorageWorker whose JSON output later fills the same list with streams already on disk.
 * Pause and remove both cancel the worker. The MarkedForDeletion flag, set beforehand, tells the
 * observer what to do when the cancellation arrives: keep the transfer as paused, or delete its
 * file and drop it.
 */
namespace DrabeTec.Droid.Services.DTG
{
    using Mobi.Valrora.Bellelin.Pxtvui.Enums;
    using Mobi.Valrora.Bellelin.Pxtvui.Utils.Files;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Android.OS;
    using Android.Runtime;

    using AndroidX.Lifecycle;
    using AndroidX.Work;

    using Bellelin.Core.BLOBTransfer;
    using Bellelin.Core.Providers;
    using Bellelin.TV.Media;
    using DrabeTec.Droid.Services.Storage;

    using Converter = DrabeTec.Droid.Converters.D2G.UIErrorTypeToStringBiDirectionalConverter;

    using Debug = System.Diagnostics.Debug;
    using GsonClass = GoogleGson.Gson;
    using Log = Android.Util.Log;

    public class DownloadServiceImpl : BaseTransferService<MediaResource, MediaResource>
    {
        /// <summary>
        /// Supplies the value stored under the unique DRM id key, which is passed to every download
        /// worker as its DRM header.
        /// </summary>
        private readonly IValueProvider<string, string> _SettingsProvider;

        /// <summary>
        /// A single observer is shared by every LiveData this service watches, and it owns the
        /// transfer list that all the operations read and change.
        /// </summary>
        private readonly TaskObserver _TaskObserver = new TaskObserver();

        public DownloadServiceImpl(IValueProvider<string, string> settingsProvider)
        {
            // A null provider is rejected at construction, so the request and resume paths can
            // call it without checks.
            _SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
        }

        /// <summary>
        /// Restarts a download by enqueuing a fresh worker with IS_RESUME set, using the target's
        /// local path as it stands and the source's media and license URLs.
        /// </summary>
        protected override Task ResumeTransfer(Transfer<MediaResource, MediaResource> transfer, CancellationToken? cancellationToken = null)
        {
            MediaResource sourceLocation = transfer.SourceLocation;

            Data inputData = CreateInputDataForDownloadStreamWorker(
                transfer.Identifier,
                sourceLocation.MediaUrl.AbsoluteUri,
                transfer.TargetLocation.MediaUrl.LocalPath,
                sourceLocation.LicenseAcquisitionUrl.AbsoluteUri,
                _SettingsProvider.GetValue(DrabeTec.Droid.Providers.DrmIdProvider.UniqueDrmIdStorageKey),
                isResume: true);

            OneTimeWorkRequest workRequest = new OneTimeWorkRequest.Builder(typeof(DownloadStreamWorker))
                .SetInputData(inputData)
                .AddTag(nameof(DownloadStreamWorker))
                .Build();

            EnqueueAndObserveWork(workRequest);

            ((D2GTransfer)transfer).WorkerID = workRequest.Id;

            // The new work request id is stored before the transfer goes back into the list,
            // because the Failed and Cancelled handlers find transfers by this id.
            _TaskObserver.AddOrUpdateTransfer((D2GTransfer)transfer);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns the live transfer list at once. The ReadStorageWorker result arrives later
        /// through the observer, which adds the saved streams to that same collection, so callers
        /// holding it see them appear.
        /// </summary>
        protected override Task<IEnumerable<Transfer<MediaResource, MediaResource>>> GetTransfers(CancellationToken? cancellationToken = null)
        {
            OneTimeWorkRequest readSavedStreamsWorkRequest = new OneTimeWorkRequest.Builder(typeof(ReadStorageWorker)).AddTag(nameof(ReadStorageWorker)).Build();

            WorkManager instance = WorkManager.GetInstance(DrabeTecAndroidApplication.Instance);

            // Unique work with Replace means a second call before the first finishes replaces the
            // pending storage read instead of running two.
            instance.EnqueueUniqueWork(nameof(ReadStorageWorker), ExistingWorkPolicy.Replace, readSavedStreamsWorkRequest);

            LiveData savedStreamInfoLiveData = instance.GetWorkInfoByIdLiveData(readSavedStreamsWorkRequest.Id);

            // LiveData observers must be registered on the main thread, so registration is posted
            // to the main looper; without a main looper nothing is observed.
            if (Looper.MainLooper != null)
            {
                new Handler(Looper.MainLooper).Post(() => savedStreamInfoLiveData.ObserveForever(_TaskObserver));
            }

            return Task.FromResult((IEnumerable<Transfer<MediaResource, MediaResource>>)_TaskObserver.GetTransfers());
        }

        /// <summary>
        /// Only transfers found in the list and still short of 100 are paused. The deletion flag is
        /// cleared first, so the later Cancelled notification marks the transfer Paused instead of
        /// deleting it.
        /// </summary>
        protected override Task PauseTransfer(Transfer<MediaResource, MediaResource> transfer, CancellationToken? cancellationToken = null)
        {
            D2GTransfer ongoingTransfer = _TaskObserver.GetTransfers().SingleOrDefault(trans => transfer.Identifier.Equals(trans.Identifier));

            // Progress is a percentage out of 100. A transfer at 40 of 100 gives a value below 100
            // and its worker is cancelled; one at 100 of 100 gives 100 and nothing happens.
            if (ongoingTransfer != null && ongoingTransfer.TransferProgress.NumberOfBytesTransferred / ongoingTransfer.TransferProgress.TotalNumberOfBytesToTransfer * 100 < 100)
            {
                PauseTransferByUUID(ongoingTransfer);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// An unfinished download is removed by cancelling its worker with the deletion flag set,
        /// so its file and list entry go once the cancellation is reported. A finished one is
        /// deleted at once, and one not in the list is ignored.
        /// </summary>
        protected override Task RemoveTransfer(Transfer<MediaResource, MediaResource> transfer, CancellationToken? cancellationToken = null)
        {
            D2GTransfer ongoingTransfer = _TaskObserver.GetTransfers().SingleOrDefault(trans => transfer.Identifier.Equals(trans.Identifier));

            if (ongoingTransfer == null)
            {
                return Task.CompletedTask;
            }

            if (ongoingTransfer.TransferProgress.NumberOfBytesTransferred / ongoingTransfer.TransferProgress.TotalNumberOfBytesToTransfer * 100 < 100)
            {
                CancelTransferByUUID(ongoingTransfer);
            }
            else
            {
                DeleteTransfer(transfer);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Starts a new download. The save path is the target's local path with the stream
        /// extension constant appended. The identifier is built from the source media URL, and
        /// running progress updates are matched back to it through their STREAMURL value.
        /// </summary>
        protected override Task<Transfer<MediaResource, MediaResource>> RequestTransfer(MediaResource sourceLocation, MediaResource targetLocation, CancellationToken? cancellationToken = null)
        {
            Uri mediaUrl = sourceLocation.MediaUrl;
            Uri licenseAcquisitionUrl = sourceLocation.LicenseAcquisitionUrl;

            // Only the media path changes; the target's license URL is kept as given.
            MediaResource newMediaResource = new MediaResource(new Uri(targetLocation.MediaUrl.LocalPath + NexPlayerStreamHandlingAsyncFileStorage.NexPlayerStreamExtension), targetLocation.LicenseAcquisitionUrl);

            D2GTransferIdentifier newTransferIdentifier = new D2GTransferIdentifier(mediaUrl.ToString());

            Data inputData = CreateInputDataForDownloadStreamWorker(
                                      newTransferIdentifier,
                                      mediaUrl.AbsoluteUri,
                                      newMediaResource.MediaUrl.LocalPath,
                                      licenseAcquisitionUrl.AbsoluteUri,
                                      _SettingsProvider.GetValue(DrabeTec.Droid.Providers.DrmIdProvider.UniqueDrmIdStorageKey),
                                      isResume: false);

            OneTimeWorkRequest workRequest = new OneTimeWorkRequest.Builder(typeof(DownloadStreamWorker))
                                                    .SetInputData(inputData)
                                                    .AddTag(nameof(DownloadStreamWorker))
                                                    .Build();

            EnqueueAndObserveWork(workRequest);

            // The transfer starts at 0 of 100 with status NotStarted and remembers the work
            // request id, so Failed and Cancelled notifications can be matched to it.
            D2GTransfer transfer = new D2GTransfer(
                     newTransferIdentifier,
                     sourceLocation,
                     newMediaResource,
                     new D2GTransferProgress(0, TransferStatus.NotStarted),
                     workRequest.Id);

            // Replaces any entry with the same identifier, so requesting the same URL twice leaves
            // one entry, pointing at the newest worker.
            _TaskObserver.AddOrUpdateTransfer(transfer);

            return Task.FromResult((Transfer<MediaResource, MediaResource>)transfer);
        }

        /// <summary>
        /// Used only for finished transfers: it removes the saved stream at the target path from
        /// disk, then drops the list entry matched by identifier.
        /// </summary>
        private void DeleteTransfer(Transfer<MediaResource, MediaResource> transfer)
        {
            FileUtils.DeleteSavedStream(transfer.TargetLocation.MediaUrl.LocalPath);
            _TaskObserver.RemoveTransferFromList(transfer.Identifier as D2GTransferIdentifier);
        }

        /// <summary>
        /// Sets the deletion flag on the instance held in the list, because that is the object the
        /// Cancelled handler later finds by worker id. The cancel itself uses the worker id of the
        /// transfer passed in.
        /// </summary>
        private void CancelTransferByUUID(D2GTransfer transfer)
        {
            D2GTransfer ongoingTransfer = _TaskObserver.GetTransfers().SingleOrDefault(trans => transfer.Identifier.Equals(trans.Identifier));

            if (ongoingTransfer != null)
            {
                ongoingTransfer.MarkedForDeletion = true;
            }

            //  cancel the downloadworker if it ever got a chance to start or wait for it to finish on its first run.
            WorkManager.GetInstance(DrabeTecAndroidApplication.Instance).CancelWorkById(transfer.WorkerID);
        }

        /// <summary>
        /// Follows the cancel path but clears the flag, so the cancellation is treated as a pause
        /// and the partly saved stream stays on disk.
        /// </summary>
        private void PauseTransferByUUID(D2GTransfer transfer)
        {
            D2GTransfer ongoingTransfer = _TaskObserver.GetTransfers().SingleOrDefault(trans => transfer.Identifier.Equals(trans.Identifier));

            if (ongoingTransfer != null)
            {
                ongoingTransfer.MarkedForDeletion = false;
            }

            //  cancel the downloadworker if it ever got a chance to start or wait for it to finish on its first run.
            WorkManager.GetInstance(DrabeTecAndroidApplication.Instance).CancelWorkById(transfer.WorkerID);
        }

        /// <summary>
        /// Enqueues the request and watches its status LiveData with the shared observer. The
        /// observer detaches itself once download work succeeds, fails or is cancelled.
        /// </summary>
        private void EnqueueAndObserveWork(WorkRequest workRequest)
        {
            WorkManager instance = WorkManager.GetInstance(DrabeTecAndroidApplication.Instance);
            instance.Enqueue(workRequest);
            LiveData downloadStreamInfoLiveData = instance.GetWorkInfoByIdLiveData(workRequest.Id);

            if (Looper.MainLooper != null)
            {
                new Handler(Looper.MainLooper).Post(() => downloadStreamInfoLiveData.ObserveForever(_TaskObserver));
            }
        }

        /// <summary>
        /// Packs the worker arguments into WorkManager Data. The key names are the contract with
        /// the code that reads them: DRMKEY holds the license acquisition URL and DRM_HEADER holds
        /// the value from the settings provider.
        /// </summary>
        private static Data CreateInputDataForDownloadStreamWorker(TransferIdentifier transferIdentifier, string streamUrl, string saveLocation, string drmLicenceAcquisitionUrl, string drmHeader, bool isResume)
        {
            return new Data.Builder()
                .Put("TRANSFER_IDENTIFIER", transferIdentifier.ToString())
                .Put("STREAMURL", streamUrl)
                .Put("SAVELOCATION", saveLocation)
                .Put("DRMKEY", drmLicenceAcquisitionUrl)
                .Put("IS_RESUME", isResume)
                .Put("DRM_HEADER", drmHeader)
                .Build();
        }

        /// <summary>
        /// Receives WorkInfo updates for both worker kinds and turns them into changes on the
        /// transfer list. It derives from the Java object base so it can be handed to LiveData as
        /// an observer.
        /// </summary>
        private class TaskObserver : Java.Lang.Object, IObserver
        {
            private const string TAG = nameof(TaskObserver);

            public ObservableCollection<D2GTransfer> GetTransfers()
            {
                return _Transfers;
            }

            /// <summary>
            /// Dispatches on the work state and the worker tag. Null and Enqueued updates change
            /// nothing, and detaching on the finishing states stops further callbacks for that work
            /// id.
            /// </summary>
            public void OnChanged(Java.Lang.Object o)
            {
                if (o == null)
                {
                    return;
                }

                WorkInfo workInfo = o.JavaCast<WorkInfo>();
                WorkInfo.State workInfoState = workInfo.GetState();

                ICollection<string> tags = workInfo.Tags;

                if (workInfoState == WorkInfo.State.Enqueued)
                {
                }
                else if (workInfoState == WorkInfo.State.Running)
                {
                    // Running download work reports the stream URL and percentage in its progress
                    // data.
                    if (tags.Contains(nameof(DownloadStreamWorker)))
                    {
                        UpdateOngoingTransfer(workInfo);
                    }
                }
                else if (workInfoState == WorkInfo.State.Succeeded)
                {
                    if (tags.Contains(nameof(ReadStorageWorker)))
                    {
                        UpdateSavedTransfers(workInfo);
                    }
                    else if (tags.Contains(nameof(DownloadStreamWorker)))
                    {
                        MarkTransferComplete(workInfo);
                    }

                    // A finished request sends no further useful states, so this observer is
                    // removed from that work's LiveData.
                    WorkManager.GetInstance(DrabeTecAndroidApplication.Instance).GetWorkInfoByIdLiveData(workInfo.Id)
                        .RemoveObserver(this);
                }
                else if (workInfoState == WorkInfo.State.Failed)
                {
                    if (tags.Contains(nameof(DownloadStreamWorker)))
                    {
                        UpdateFailedTransfer(workInfo);
                    }

                    WorkManager.GetInstance(DrabeTecAndroidApplication.Instance).GetWorkInfoByIdLiveData(workInfo.Id)
                        .RemoveObserver(this);
                }
                else if (workInfoState == WorkInfo.State.Cancelled)
                {
                    if (tags.Contains(nameof(DownloadStreamWorker)))
                    {
                        // we get notified after canceling work, we remove the observer
                        WorkManager.GetInstance(DrabeTecAndroidApplication.Instance).GetWorkInfoByIdLiveData(workInfo.Id)
                                      .RemoveObserver(this);

                        // Matching is by worker id, so it relies on the id stored when the work
                        // was enqueued; a transfer enqueued again since then no longer matches the
                        // old id.
                        D2GTransfer ongoingTransfer = _Transfers.SingleOrDefault(trans => workInfo.Id.Equals(trans.WorkerID));

                        if (ongoingTransfer != null)
                        {
                            // The flag set by remove or pause decides the outcome. True deletes
                            // the saved stream and the entry; false keeps both and marks the
                            // transfer Paused.
                            if (ongoingTransfer.MarkedForDeletion)
                            {
                                FileUtils.DeleteSavedStream(ongoingTransfer.TargetLocation.MediaUrl.LocalPath);
                                RemoveTransferFromList(ongoingTransfer.Identifier);
                            }
                            else
                            {
                                ((D2GTransferProgress)ongoingTransfer.TransferProgress).SetTransferStatus(TransferStatus.Paused);
                                AddOrUpdateTransfer(ongoingTransfer);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Finds the transfer by the STREAMURL in the worker's output data and sets it
            /// Completed at 100 of 100. An unknown URL is ignored.
            /// </summary>
            private void MarkTransferComplete(WorkInfo info)
            {
                string streamUrl = info.OutputData?.GetString("STREAMURL");

                D2GTransfer ongoingTransfer = _Transfers.SingleOrDefault(d2GTransfer => d2GTransfer.Identifier.Equals(new D2GTransferIdentifier(streamUrl)));

                if (ongoingTransfer == null)
                {
                    return;
                }

                D2GTransferProgress transferProgress = (D2GTransferProgress)ongoingTransfer.TransferProgress;

                transferProgress.SetTransferStatus(TransferStatus.Completed);
                transferProgress.SetNumberOfBytesTransferred(100);

                AddOrUpdateTransfer(ongoingTransfer);
            }

            /// <summary>
            /// Matches the transfer by the STREAMURL in the progress data and copies its PROGRESS
            /// integer, which defaults to 0, as the percentage. A missing URL or an unknown
            /// transfer is logged and skipped.
            /// </summary>
            private void UpdateOngoingTransfer(WorkInfo info)
            {
                string streamUrl = info.Progress?.GetString("STREAMURL");

                if (streamUrl == null)
                {
                    Log.Error(TAG, "streamUrl is null");
                    return;
                }

                D2GTransfer ongoingTransfer = _Transfers.SingleOrDefault(d2GTransfer => d2GTransfer.Identifier.Equals(new D2GTransferIdentifier(streamUrl)));

                if (ongoingTransfer == null)
                {
                    Log.Error(TAG, "transfer is null");
                    return;
                }

                D2GTransferProgress transferProgress = (D2GTransferProgress)ongoingTransfer.TransferProgress;

                transferProgress.SetNumberOfBytesTransferred(Convert.ToUInt64(info.Progress?.GetInt("PROGRESS", 0)));
                transferProgress.SetTransferStatus(TransferStatus.Transferring);

                AddOrUpdateTransfer(ongoingTransfer);
            }

            /// <summary>
            /// Turns the worker's ERROR string into a UI error type and then into a failure reason,
            /// and sets the transfer matched by worker id to PausedDueToFailure with that reason.
            /// </summary>
            private void UpdateFailedTransfer(WorkInfo info)
            {
                Log.Error(TAG, $"UpdateFailedTransfer {info.OutputData?.GetString("ERROR")}");

                string? error = info.OutputData?.GetString("ERROR");
                ErrorType uiErrrorType = Converter.Instance.Convert(error);
                TransferFailedReason transferFailedReason = DrabeTec.Droid.Mappers.UIErrorTypeToCCTransferFailedReasonConverter.Instance.Convert(uiErrrorType);

                // Transfers without a worker id, such as ones restored from storage, never match
                // here.
                D2GTransfer ongoingTransfer = _Transfers.SingleOrDefault(d2GTransfer => d2GTransfer.WorkerID?.Equals(info.Id) ?? false);

                if (ongoingTransfer == null)
                {
                    Log.Error(TAG, "transfer is null");
                    return;
                }

                D2GTransferProgress transferProgress = (D2GTransferProgress)ongoingTransfer.TransferProgress;

                transferProgress.SetTransferStatus(TransferStatus.PausedDueToFailure);
                transferProgress.SetFailedReason(transferFailedReason);

                AddOrUpdateTransfer(ongoingTransfer);
            }

            /// <summary>
            /// Builds one transfer for each stream info in the storage worker's JSON array, parsed
            /// with Gson. Below 100 percent the status is Paused, otherwise Completed; for example,
            /// 73 gives Paused at 73 of 100.
            /// </summary>
            private void UpdateSavedTransfers(WorkInfo info)
            {
                string[] savedStreamInfosJsonArray = info.OutputData.GetStringArray("JSONARRAY_STREAMINFOS");

                GsonClass gson = new GsonClass();

                foreach (string storedStreamInfoJson in savedStreamInfosJsonArray)
                {
                    Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo storedStreamInfo = (Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo)gson.FromJson(storedStreamInfoJson, Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo)));

                    D2GTransferProgress transferProgress = new D2GTransferProgress((uint)storedStreamInfo.StorePercentage, storedStreamInfo.StorePercentage < 100 ? TransferStatus.Paused : TransferStatus.Completed);

                    // Restored resources have no license URL and no worker id. AddOrUpdateTransfer
                    // keeps the worker id of any entry already listed under the same URL.
                    MediaResource mediaResource = new MediaResource(new Uri(storedStreamInfo.StreamUrl), null);

                    D2GTransfer transfer = new D2GTransfer(
                            new D2GTransferIdentifier(storedStreamInfo.StreamUrl),
                            mediaResource,
                            new MediaResource(new Uri(storedStreamInfo.SavedPath), null),
                            transferProgress);

                    AddOrUpdateTransfer(transfer);
                }
            }

            /// <summary>
            /// Keeps at most one entry per identifier, which the SingleOrDefault lookups elsewhere
            /// need. The old entry is removed and the given one added, even when they are the same
            /// object, so collection listeners see the change. A missing worker id is carried over
            /// from the replaced entry.
            /// </summary>
            public void AddOrUpdateTransfer(D2GTransfer transfer)
            {
                D2GTransfer existingTransfer = _Transfers.SingleOrDefault(trans => trans.Identifier.Equals(transfer.Identifier));

                if (existingTransfer != null)
                {
                    _Transfers.Remove(existingTransfer);
                    transfer.WorkerID ??= existingTransfer.WorkerID;
                }

                _Transfers.Add(transfer);
            }

            /// <summary>
            /// If no entry matches, Remove receives null and the list is left unchanged.
            /// </summary>
            public void RemoveTransferFromList(D2GTransferIdentifier identifier)
            {
                D2GTransfer existingTransfer = _Transfers.SingleOrDefault(trans => trans.Identifier.Equals(identifier));

                _Transfers.Remove(existingTransfer);
            }

            /// <summary>
            /// This backing list is returned by reference from GetTransfers, so the service and its
            /// callers share one collection.
            /// </summary>
            private readonly ObservableCollection<D2GTransfer> _Transfers = new ObservableCollection<D2GTransfer>();
        }
    }
}
