/*
 * Builds and posts Android download notifications from a lazily created singleton that keeps one
 * context per notification ID. Callers register a DownloadNotificationContext, either under a
 * given ID or under one derived from a transfer identifier, and then post progress, completion,
 * failure or cancellation against that ID. Every posted notification is produced by
 * BuildNotification. It reads the stored context and records the progress it drew. When no
 * thumbnail bitmap is cached, it also starts an asynchronous load that reposts the notification
 * once the image arrives. One lock guards the three dictionaries, which share the same ID keys and
 * are cleared together on cancel, failure and completion.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Java.Util;
using Java.Util.Concurrent;
using Mobi.Valrora.Bellelin.Pxtvui.Extensions;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Images;
using Bellelin.Core.BLOBTransfer;
using TaskStackBuilder = AndroidX.Core.App.TaskStackBuilder;

namespace DrabeTec.Droid.Services.Notifications
{
    public class PxNotificationManager
    {
        private const string GroupKeyDownloadNotifications = "Branelia_notification_group_for_downloads";
        private const string DownloadsChannelId = "Downloads_channel_identifier";
        /// <summary>
        /// Serves both as the progress bar maximum and as the marker of a finished download;
        /// BuildNotification switches to the completed layout only when progress equals exactly
        /// 100.
        /// </summary>
        private const int ProgressValueOfCompletedDownload = 100;

        private static PxNotificationManager _Instance;

        private readonly int _NotificationIcon = DetermineNotificationIcon();
        /// <summary>
        /// Maps a notification ID to its context. BuildNotification indexes it directly, so an ID
        /// must be registered before any build for it.
        /// </summary>
        private readonly Dictionary<int, DownloadNotificationContext> _DownloadNotifications;
        /// <summary>
        /// Latest thumbnail URL requested per ID; LoadThumbnail compares against it to drop images
        /// that belong to an older request.
        /// </summary>
        private readonly Dictionary<int, string> _ThumbnailHistory;
        /// <summary>
        /// Last progress value built per ID, so a repost after a thumbnail arrives keeps the bar
        /// where it was instead of resetting it to indeterminate.
        /// </summary>
        private readonly Dictionary<int, int> _PostedProgress = new Dictionary<int, int>();
        /// <summary>
        /// Guards all three dictionaries; builds happen while it is held, so context and progress
        /// stay consistent.
        /// </summary>
        private readonly object _Lock = new object();

        private PxNotificationManager()
        {
            _DownloadNotifications = new Dictionary<int, DownloadNotificationContext>();
            _ThumbnailHistory = new Dictionary<int, string>();
        }

        // Public interface

        public static PxNotificationManager Instance
        {
            get { return _Instance ?? (_Instance = new PxNotificationManager()); }
        }

        private static int DetermineNotificationIcon()
        {
            return Resource.Drawable.img_app_logo_white_big;
        }

        public Android.App.Notification BuildDownloadNotificationForForegroundInfo(Context context,
            int notificationId,
            TransferIdentifier transferIdentifier,
            UUID workerId)
        {
            lock (_Lock)
            {
                // Replaces any earlier context for this ID. The notification is returned rather
                // than posted, and progress defaults to 0, so the bar starts indeterminate.
                _DownloadNotifications[notificationId] =
                    new DownloadNotificationContext(transferIdentifier, context.Resources?.GetString(Resource.String.NotificationDownloadProgress), workerId);

                return BuildNotification(context, notificationId);
            }
        }

        public void CancelDownloadNotification(Context context, int notificationId)
        {
            var notificationManager = NotificationManagerCompat.From(context);
            notificationManager.Cancel(notificationId);

            lock (_Lock)
            {
                // Forgetting the context makes later progress or completion calls for this ID
                // return without posting.
                _DownloadNotifications.Remove(notificationId);
                _ThumbnailHistory.Remove(notificationId);
                _PostedProgress.Remove(notificationId);
            }
        }

        public void PostDownloadNotification(Context context, DownloadNotificationContext notificationContext)
        {
            var key = DetermineNotificationId(notificationContext.TransferIdentifier);
            lock (_Lock)
            {
                // Replaces any earlier context for this key, and the notification is posted at
                // progress 0.
                _DownloadNotifications[key] = notificationContext;

                var notificationManager = NotificationManagerCompat.From(context);
                notificationManager.Notify(key, BuildNotification(context, key));
            }
        }

        public void PostProgressForDownload(Context context, int notificationId, int progress)
        {
            lock (_Lock)
            {
                // Late updates for unknown or already removed IDs are ignored, which keeps
                // BuildNotification's indexer from throwing and a dismissed notification from
                // reappearing.
                if (!_DownloadNotifications.ContainsKey(notificationId))
                {
                    return;
                }

                var notificationManager = NotificationManagerCompat.From(context);
                notificationManager.Notify(notificationId, BuildNotification(context, notificationId, progress));
            }
        }

        public void PostDownloadCompleted(Context context, int ongoingNotificationId)
        {
            lock (_Lock)
            {
                if (_DownloadNotifications.ContainsKey(ongoingNotificationId))
                {
                    var notificationContext = _DownloadNotifications[ongoingNotificationId];
                    _DownloadNotifications.Remove(ongoingNotificationId);
                    _ThumbnailHistory.Remove(ongoingNotificationId);
                    _PostedProgress.Remove(ongoingNotificationId);

                    // multiply by two to avoid collision with the progress notification ID. (there's an off chance we still get a notification
                    // with ID even, in which case the context won't be found, because it was removed here.)
                    ongoingNotificationId = ongoingNotificationId * 2;
                    // Example: ongoing ID 21 becomes 42. The context, including any cached bitmap,
                    // moves to 42 and the entries for 21 were dropped above, so the completed
                    // notification is separate from the ongoing one and reuses the image without
                    // reloading.
                    _DownloadNotifications[ongoingNotificationId] = notificationContext;
                    _ThumbnailHistory[ongoingNotificationId] = notificationContext.ThumbnailUrl;
                }

                // This only returns when the original ID was never registered, since a moved
                // context is always present under the doubled ID.
                if (!_DownloadNotifications.ContainsKey(ongoingNotificationId))
                {
                    return;
                }

                var notificationManager = NotificationManagerCompat.From(context);
                notificationManager.Notify(ongoingNotificationId,
                    BuildNotification(context, ongoingNotificationId, ProgressValueOfCompletedDownload));
            }
        }

        public void AddVodMetaDataToTransfer(TransferIdentifier transferIdentifier, DownloadNotificationContext notificationContext)
        {
            var key = DetermineNotificationId(transferIdentifier);
            lock (_Lock)
            {
                // Stores the context under the hashed key without posting anything; a later build
                // for that ID uses it.
                _DownloadNotifications[key] = notificationContext;
            }
        }

        public void NotifyDownloadFailure(Context context, int notificationId)
        {
            lock (_Lock)
            {
                // Clears the same state as CancelDownloadNotification, but drops the state before
                // cancelling the shown notification.
                _DownloadNotifications.Remove(notificationId);
                _ThumbnailHistory.Remove(notificationId);
                _PostedProgress.Remove(notificationId);
            }

            var notificationManager = NotificationManagerCompat.From(context);
            notificationManager.Cancel(notificationId);
        }

        public static int DetermineNotificationId(TransferIdentifier transferIdentifier)
        {
            // The ID is the identifier's hash code, so transfers whose identifiers hash equally
            // share one notification and one context entry.
            return transferIdentifier.GetHashCode();
        }

        // Private helpers

        private Android.App.Notification BuildNotification(Context context, int notificationId, int progress = 0)
        {
            // Callers hold _Lock and have registered the ID. Recording the progress here lets
            // LoadThumbnail repost at the same value.
            var notificationContext = _DownloadNotifications[notificationId];
            _PostedProgress[notificationId] = progress;
            var serializedVodIdentifier = notificationContext.SerializedVodIdentifier;

            PendingIntent cancelDownloadPendingIntent = null;

            var myDownloadsIntent = ContextExtensionsKt.GetIntentForMyDownloads(context);

            if (serializedVodIdentifier != null)
            {
                var cancelDownloadIntent = ContextExtensionsKt.GetIntentForDownloadCancellation(context, serializedVodIdentifier);
                // Using the notification ID as request code gives each download its own
                // PendingIntent; with UpdateCurrent, a shared code would overwrite another
                // download's cancellation extras.
                cancelDownloadPendingIntent = TaskStackBuilder.Create(context)
                                                              .AddNextIntentWithParentStack(cancelDownloadIntent)
                                                              .GetPendingIntent(notificationId, (int)(PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable));
            }

            // Request code 0 is shared by every notification, since all of them point at the same
            // My Downloads intent.
            var myDownloadPendingIntent = TaskStackBuilder.Create(context)
                                                          .AddNextIntentWithParentStack(myDownloadsIntent)
                                                          .GetPendingIntent(0, (int)(PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable));

            // The defaults describe an ongoing, silent, low-priority download with an
            // indeterminate bar that is hidden on the lock screen; the branches below override the
            // bar, text, actions and ongoing flag.
            var builder = new NotificationCompat.Builder(context, DownloadsChannelId)
                   .SetCategory(NotificationCompat.CategoryProgress)
                   .SetColor(ContextCompat.GetColor(context, Resource.Color.px_red))
                   .SetContentIntent(myDownloadPendingIntent)
                   .SetContentTitle(notificationContext.NotificationTitle)
                   .SetGroup(GroupKeyDownloadNotifications)
                   .SetOngoing(true)
                   .SetOnlyAlertOnce(true)
                   .SetPriority(NotificationCompat.PriorityLow)
                   .SetProgress(0, 0, true)
                   .SetSilent(true)
                   .SetSmallIcon(_NotificationIcon)
                   .SetVisibility(NotificationCompat.VisibilitySecret);

            var cachedBitmap = _DownloadNotifications[notificationId].Thumbnail;
            if (cachedBitmap == null)
            {
                // The load is not awaited. This notification is built without the picture, and
                // LoadThumbnail reposts it once the image arrives, when the else branch applies
                // the style.
                LoadThumbnail(context, notificationId, notificationContext.ThumbnailUrl);
            }
            else
            {
                builder.SetStyle(new NotificationCompat.BigPictureStyle().BigPicture(cachedBitmap));
            }

            // Without resources no text or actions can be added, so the base notification is
            // returned as is.
            if (context.Resources == null)
            {
                return builder.Build();
            }

            // Example: progress 100 gives the completed layout, 40 a determinate bar at 40 of 100,
            // and 0 keeps the indeterminate bar from the defaults.
            if (progress == ProgressValueOfCompletedDownload)
            {
                // Download complete
                builder.SetContentText(context.Resources.GetString(Resource.String.DownloadCompleted))
                       .SetAutoCancel(true)
                       .SetOngoing(false)
                       .SetProgress(ProgressValueOfCompletedDownload, ProgressValueOfCompletedDownload, false)
                       .AddAction(new NotificationCompat.Action(-1, context.Resources.GetString(Resource.String.PosterClose), myDownloadPendingIntent));
            }
            else
            {
                if (progress > 0)
                {
                    // Still downloading...
                    builder.SetProgress(ProgressValueOfCompletedDownload, progress, false);
                }

                builder.SetContentText(context.Resources.GetString(Resource.String.NotificationDownloadProgress));

                // Only contexts with a serialized VOD identifier get this action, which fires the
                // cancellation intent; the next action is then labelled cancel, otherwise close,
                // and both variants open My Downloads.
                if (cancelDownloadPendingIntent != null)
                {
                    builder.AddAction(new NotificationCompat.Action(-1, context.Resources.GetString(Resource.String.NotificationDownloadingPause), cancelDownloadPendingIntent));
                }

                builder.AddAction(new NotificationCompat.Action(-1, context.Resources.GetString(serializedVodIdentifier != null ? Resource.String.NotificationDownloadCancel : Resource.String.PosterClose),
                                                                myDownloadPendingIntent));
            }

            return builder.Build();
        }

        private async Task LoadThumbnail(Context context, int notificationId, string thumbnailUrl)
        {
            if (thumbnailUrl == null)
            {
                return;
            }

            var imageLoader = new ImageLoader(context, thumbnailUrl);
            // Recorded before the first await, while the calling build still holds the lock, so a
            // newer request for the same ID overwrites it and marks this load as stale.
            _ThumbnailHistory[notificationId] = thumbnailUrl;

            // ConfigureAwait(false) lets the continuation run on a pool thread, so the lock is
            // taken again before shared state is touched.
            var bitmap = (await imageLoader.LoadBitmap().GetAsync().ConfigureAwait(false)) as Bitmap;
            if (bitmap != null)
            {
                lock (_Lock)
                {
                    var cachedThumbnailUrl = _ThumbnailHistory[notificationId];

                    if (thumbnailUrl != cachedThumbnailUrl)
                    {
                        // Downloading new thumbnail interrupted, this thumbnail is not needed for the current notification
                        return;
                    }

                    // Caching the bitmap on the context makes the repost below take the
                    // BigPictureStyle branch instead of starting another load.
                    _DownloadNotifications[notificationId].Thumbnail = bitmap;

                    // A missing entry leaves lastProgress at 0, which rebuilds the notification
                    // with the indeterminate bar.
                    _PostedProgress.TryGetValue(notificationId, out var lastProgress);
                    var notificationManager = NotificationManagerCompat.From(context);
                    notificationManager.Notify(notificationId, BuildNotification(context, notificationId, lastProgress));
                }
            }
        }
    }
}
