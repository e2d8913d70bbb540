/*
 * Runs one stream download as a foreground WorkManager job with a progress notification. DoWork
 * reads the job inputs and starts the downloader with this worker as its status listener. It then
 * blocks on a TaskCompletionSource that the callbacks complete: an error gives a failure with
 * details, Finished gives success, and Stopped or OnStopped cancel it. The notification id comes
 * from the transfer identifier and is reused for progress, completion and failure.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using AndroidX.Work;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write;
using DrabeTec.Droid.Converters.D2G;
using DrabeTec.Droid.Services.Notifications;

using Result = AndroidX.Work.ListenableWorker.Result;
using Task = System.Threading.Tasks.Task;
using TaskCompletionSource = System.Threading.Tasks.TaskCompletionSource<AndroidX.Work.ListenableWorker.Result>;

namespace DrabeTec.Droid.Services.DTG
{
    public class DownloadStreamWorker : Worker, IStreamDownloaderStatusListener
    {
        public const string TAG = nameof(DownloadStreamWorker);

        public const string KEY_TRANSFER_ID = "TRANSFER_IDENTIFIER";
        public const string KEY_STREAMURL = "STREAMURL";
        public const string KEY_SAVELOCATION = "SAVELOCATION";
        public const string KEY_DRMKEY = "DRMKEY";
        public const string KEY_IS_RESUME = "IS_RESUME";
        public const string KEY_PROGRESS = "PROGRESS";
        public const string KEY_ERROR = "ERROR";
        public const string KEY_DRM_HEADER = "DRM_HEADER";

        string _TransferId;
        string _StreamUrl;
        string _SaveLocation;
        string _DrmLicenceKeyServer;
        string _DrmHeader;
        bool _IsResume;
        /// <summary>
        /// Created anew in each DoWork call; only the first TrySet call takes effect, so later
        /// callbacks cannot change the job's result.
        /// </summary>
        TaskCompletionSource _DownloaderResult;
        readonly Context _Context;
        /// <summary>
        /// Zero means the id has not been worked out yet; GetCurrentNotificationId fills it in.
        /// </summary>
        int _OngoingNotificationId;

        public DownloadStreamWorker(Context context, WorkerParameters workerParams) : base(context, workerParams)
        {
            _Context = context;
        }

        public override Result DoWork()
        {
            _DownloaderResult = new TaskCompletionSource();

            try
            {
                // Sets _TransferId and _OngoingNotificationId, which the listener callbacks later
                // use for progress data and notifications.
                SetForegroundAsync(CreateForegroundInfo());

                _StreamUrl = InputData.GetString(KEY_STREAMURL);
                _SaveLocation = InputData.GetString(KEY_SAVELOCATION);
                _DrmLicenceKeyServer = InputData.GetString(KEY_DRMKEY);
                _IsResume = InputData.GetBoolean(KEY_IS_RESUME, false);
                _DrmHeader = InputData.GetString(KEY_DRM_HEADER);

                var downloader = new StreamDownloaderImplementation(_Context, this);
                downloader.SetDRMDeviceIdHeader(_DrmHeader);
                downloader.RequestDownloadStream(_StreamUrl, _SaveLocation, _DrmLicenceKeyServer, _IsResume);

                // Blocks the worker thread until a callback completes the source. A cancellation
                // makes GetResult throw, and the catch turns that into a failure result.
                return _DownloaderResult.Task.GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return Result.InvokeFailure();
            }
        }

        public override void OnStopped()
        {
            PxNotificationManager.Instance.CancelDownloadNotification(_Context, _OngoingNotificationId);

            // The null check covers a stop that comes before DoWork has created the source.
            _DownloaderResult?.TrySetCanceled();

            base.OnStopped();
        }

        private ForegroundInfo CreateForegroundInfo()
        {
            _TransferId = InputData.GetString(KEY_TRANSFER_ID);

            // Computed first so that _OngoingNotificationId is set before the next line passes it
            // to the notification builder.
            var notificationId = GetCurrentNotificationId();
            var notification = PxNotificationManager.Instance.BuildDownloadNotificationForForegroundInfo(_Context, _OngoingNotificationId, new D2GTransferIdentifier(_TransferId), Id);

            return new ForegroundInfo(notificationId, notification);
        }

        private int GetCurrentNotificationId()
        {
            // For a new worker the field is 0, so the id is derived once from the transfer id and
            // later calls return it unchanged.
            if (_OngoingNotificationId == 0)
            {
                _OngoingNotificationId = PxNotificationManager.DetermineNotificationId(new D2GTransferIdentifier(_TransferId));
            }

            return _OngoingNotificationId;
        }

        public void OnDownloaderError(Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
        {
            Log.Error(TAG, "InvokeFailure on worker: " + error);
            var data = new AndroidX.Work.Data.Builder()
                .Put(KEY_ERROR, UIErrorTypeToStringBiDirectionalConverter.Instance.Convert(error))
                .Put(KEY_STREAMURL, _StreamUrl)
                .Build();
            // The failure output carries the error as a string and the stream URL, so observers
            // can tell which download failed.
            _DownloaderResult.TrySetResult(Result.InvokeFailure(data));

            PxNotificationManager.Instance.NotifyDownloadFailure(_Context, _OngoingNotificationId);
        }

        public void OnDownloaderProgress(int progress)
        {
            var progressData = new AndroidX.Work.Data.Builder()
                .Put(KEY_TRANSFER_ID, _TransferId)
                .Put(KEY_PROGRESS, progress)
                .Put(KEY_SAVELOCATION, _SaveLocation)
                .Put(KEY_STREAMURL, _StreamUrl)
                .Build();
            // Progress is published with the transfer id, save location and URL, so an observer
            // can match it to a download without further lookups.
            SetProgressAsync(progressData);

            PxNotificationManager.Instance.PostProgressForDownload(_Context, GetCurrentNotificationId(), progress);
        }

        public void OnDownloaderStatus(DownloaderStatus status)
        {
            if (status == DownloaderStatus.Finished)
            {
                // Success passes the original input data through as its output.
                _DownloaderResult.TrySetResult(Result.InvokeSuccess(InputData));

                PxNotificationManager.Instance.PostDownloadCompleted(_Context, GetCurrentNotificationId());
            }
            else if (status == DownloaderStatus.Stopped)
            {
                // Cancelling makes DoWork's wait throw and return a failure; no completion
                // notification is posted.
                _DownloaderResult.TrySetCanceled();
            }
        }
    }
}
