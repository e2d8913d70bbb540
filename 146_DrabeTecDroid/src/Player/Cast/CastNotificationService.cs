/*
 * Keeps a foreground media notification in step with an active cast session and turns its buttons
 * back into player commands. On creation it subscribes to the connection state and five player
 * LiveData values, and each change rebuilds the whole notification through UpdateNotification.
 * That method stops the service as soon as the session is no longer connected. Buttons carry
 * pending intents that restart this same service with an action string, which OnStartCommand
 * routes to the cast player or cast service. A thumbnail download and a one-off replay
 * subscription check each trigger another rebuild when they finish.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using AndroidX.Palette.Graphics;
using Java.Util.Concurrent;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Extensions;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.Utils;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Booleans;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Images;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Observer;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.Notifications;
using DrabeTec.Droid.Utils;
using Android.Content.PM;
using Android.Text;
using Android.Text.Style;

namespace DrabeTec.Droid.Player.Cast
{
    /// <summary>
    /// Declared as a media playback foreground service, matching the type passed to StartForeground
    /// on the newest branch of UpdateNotification.
    /// </summary>
    [Service(Name = "drabetec.droid.player.CastNotificationService", ForegroundServiceType = ForegroundService.TypeMediaPlayback)]
    public class CastNotificationService : Service
    {
        /// <summary>
        /// Every StartForeground call reuses this id, so each rebuild replaces the single
        /// notification instead of adding another.
        /// </summary>
        private const int NotificationId = 1;

        /// <summary>
        /// Intent actions sent back to this service by the notification buttons and dispatched in
        /// HandleIntent.
        /// </summary>
        private const string ActionPlay = "action_play";
        private const string ActionPause = "action_pause";
        private const string ActionStop = "action_stop";
        private const string ActionDisconnect = "action_disconnect";

        private readonly INotificationChannelService _NotificationChannelService;
        private readonly ICastPlayerStateHolderRetrievable _CastPlayerStateHolder;
        private readonly ICastService _CastService;
        private readonly ICastPlayerService _CastPlayerService;
        private readonly ISubscriptionService _SubscriptionService;
        private readonly Bellelin.TV.DomainModel.IReadOnlyAccountProvider _AccountProvider;

        /// <summary>
        /// The subscription and observers are kept in fields so OnDestroy can remove exactly the
        /// instances registered in InitSubscriptions.
        /// </summary>
        private IDisposable _CurrentConnectionStateSubscription;
        private LiveDataObserver<PlayerState> _PlayerStateObserver;
        private LiveDataObserver<CastItem> _PlayingItemObserver;
        private LiveDataObserver<Java.Lang.Boolean> _WaitingForStreamToStartObserver;
        private LiveDataObserver<Java.Lang.Boolean> _SeekingObserver;
        private LiveDataObserver<Java.Lang.Boolean> _ReplayEnabledObserver;
        private ImageLoader _ImageLoader;
        /// <summary>
        /// Last downloaded artwork and the URL it was requested for. Rebuilds reuse the bitmap
        /// while the URL is unchanged, and a late download is discarded once the URL has moved on.
        /// </summary>
        private Bitmap _Thumbnail;
        private string _LastThumbnailUrl;
        /// <summary>
        /// Starts true so the pause button stays usable until CheckSubscription proves otherwise; a
        /// failed or empty lookup leaves it true.
        /// </summary>
        private bool _HasReplaySubscription = true;

        /// <summary>
        /// Dependencies come from the application's container because Android creates the service
        /// through this parameterless constructor.
        /// </summary>
        public CastNotificationService()
        {
            var iocService = DrabeTecAndroidApplication.Instance.IocService;
            _NotificationChannelService = iocService.ResolveToInstance<INotificationChannelService>();
            _CastPlayerStateHolder = iocService.ResolveToInstance<ICastPlayerStateHolderRetrievable>();
            _CastService = iocService.ResolveToInstance<ICastService>();
            _CastPlayerService = iocService.ResolveToInstance<ICastPlayerService>();
            _SubscriptionService = iocService.ResolveToInstance<ISubscriptionService>();
            _AccountProvider = iocService.ResolveToInstance<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>();
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Observers are registered before the first rebuild. The subscription check is not
            // awaited and rebuilds again when it finishes.
            InitSubscriptions();
            UpdateNotification();
            _ = CheckSubscription();
        }

        private void InitSubscriptions()
        {
            // The connection subscription is skipped when there is no state source. Completion and
            // errors are ignored; only new states trigger a rebuild.
            if (_CastService.CurrentConnectionState != null)
            {
                _CurrentConnectionStateSubscription = _CastService.CurrentConnectionState.Subscribe(new Observer<Droid.Enums.CastConnectionState>(
                    connectionState => { UpdateNotification(); },
                    () => { },
                    _ => { }
                ));
            }

            // ObserveForever is not tied to a lifecycle, so these observers stay active until
            // OnDestroy removes them.
            _PlayerStateObserver = new LiveDataObserver<PlayerState>(playerState =>
            {
                UpdateNotification();
            });
            _CastPlayerStateHolder.PlayerState().ObserveForever(_PlayerStateObserver);

            _PlayingItemObserver = new LiveDataObserver<CastItem>(playingItem =>
            {
                UpdateNotification();
            });
            _CastPlayerStateHolder.PlayingItem().ObserveForever(_PlayingItemObserver);

            _WaitingForStreamToStartObserver = new LiveDataObserver<Java.Lang.Boolean>(b =>
            {
                UpdateNotification();
            });
            _CastPlayerStateHolder.WaitingForStreamToStart().ObserveForever(_WaitingForStreamToStartObserver);

            _SeekingObserver = new LiveDataObserver<Java.Lang.Boolean>(b =>
            {
                UpdateNotification();
            });
            _CastPlayerStateHolder.Seeking().ObserveForever(_SeekingObserver);

            _ReplayEnabledObserver = new LiveDataObserver<Java.Lang.Boolean>(b =>
            {
                UpdateNotification();
            });
            _CastPlayerStateHolder.ReplayEnabled().ObserveForever(_ReplayEnabledObserver);
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // The notification is rebuilt before the command runs; the command's own state changes
            // then reach the observers and rebuild it again.
            UpdateNotification();
            HandleIntent(intent);

            // Sticky asks the system to recreate the service after it is killed. The intent can
            // then be null, which HandleIntent ignores.
            return StartCommandResult.Sticky;
        }

        private void HandleIntent(Intent intent)
        {
            if (intent == null || intent.Action == null) return;

            switch (intent.Action)
            {
                case ActionPlay:
                    _CastPlayerService.Resume();
                    break;
                case ActionPause:
                    _CastPlayerService.Pause(false);
                    break;
                case ActionStop:
                    _CastPlayerService.Stop();
                    break;
                case ActionDisconnect:
                    _CastService.Disconnect();
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh notification from current state on every call. The device line, buttons
        /// and tap target are always set; title, text and artwork only while a stream is playing or
        /// paused.
        /// </summary>
        private void UpdateNotification()
        {
            // Any state other than Connected removes the notification and ends the service, so a
            // later session has to start it again.
            if (_CastService.CurrentConnectionState.Value != Droid.Enums.CastConnectionState.Connected)
            {
                StopForeground(StopForegroundFlags.Remove);
                StopSelf();
                return;
            }

            var channelId = _NotificationChannelService.GetChannelId(NotificationChannelService.NotificationChannelType.Chromecast);
            // Alerting only once keeps the frequent rebuilds from sounding or vibrating each time.
            var notificationBuilder = new NotificationCompat.Builder(this, channelId)
                .SetSmallIcon(Resource.Drawable.statusnotificationicon)
                .SetOnlyAlertOnce(true)
                .SetShowWhen(false)
                .SetColorized(Build.VERSION.SdkInt >= BuildVersionCodes.O) // Only works on API level Oreo
                .SetVisibility(NotificationCompat.VisibilityPublic);

            SetDeviceInfo(notificationBuilder);
            SetActions(notificationBuilder);
            SetPendingIntent(notificationBuilder);

            if (HasActiveStream())
            {
                SetProgramInfo(notificationBuilder);
                SetAlbumArtAndColor(notificationBuilder);
            }
            else
            {
                // Without a stream, Oreo and later get a fixed accent color, versions below Nougat
                // get the app icon as large icon, and the Nougat levels in between get neither.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    notificationBuilder.SetColor(ResourcesCompat.GetColor(Resources, Resource.Color.pacific_200, null));
                }
                else if (Build.VERSION.SdkInt < BuildVersionCodes.N)
                {
                    var bm = BitmapFactory.DecodeResource(Resources, Resource.Mipmap.icon);
                    notificationBuilder.SetLargeIcon(bm);
                }
            }

            if (Build.VERSION.SdkInt >= BuildVersionCodes.UpsideDownCake)
            {
                // While it is true that this method is expecting foregroundServiceTypes (plural) it is a bug in the Android API
                // https://developer.android.com/develop/background-work/services/fgs/service-types#port_existing_services
                StartForeground(NotificationId, notificationBuilder.Build(), ForegroundService.TypeMediaPlayback);
            }
            else
            {
                StartForeground(NotificationId, notificationBuilder.Build());
            }
        }

        /// <summary>
        /// Adds a "casting to" line ending in the device name in bold, or nothing when no device
        /// name is known.
        /// </summary>
        private void SetDeviceInfo(NotificationCompat.Builder notificationBuilder)
        {
            var deviceName = _CastService.CurrentDevice?.Value?.FriendlyName;
            if (deviceName == null) return;

            var prefix = GetString(Resource.String.casting_to) + " ";
            var text = prefix + deviceName;

            var spannable = new SpannableStringBuilder(text);
            var styleSpan = new StyleSpan(TypefaceStyle.Bold);
            // The bold span covers only the trailing name. For example, a 5-character prefix and a
            // 7-character name give text of length 12 and a span from 5 to 12.
            spannable.SetSpan(styleSpan, text.Length - deviceName.Length, text.Length, SpanTypes.ExclusiveInclusive);

            // Before Nougat with nothing playing there is no title, so the device line becomes the
            // title; otherwise it goes into the sub text.
            if (Build.VERSION.SdkInt < BuildVersionCodes.N && !HasActiveStream())
            {
                notificationBuilder.SetContentTitle(spannable);
            }
            else
            {
                notificationBuilder.SetSubText(spannable);
            }
        }

        /// <summary>
        /// The activity type comes from the item's player data type, and the item id travels as the
        /// data_id extra.
        /// </summary>
        private Intent CreatePlayerIntent(Context context, string castItemId, PlayerDataType playerDataType)
        {
            var activity = PlayerDataTypeToActivityTypeMapper.Map(playerDataType);
            var intent = new Intent(context, activity);
            intent.PutExtra("data_id", castItemId);
            intent.AddFlags(ActivityFlags.ReorderToFront); // Prevents MainActivity being started twice
            return intent;
        }

        private void SetPendingIntent(NotificationCompat.Builder notificationBuilder)
        {
            // While a stream is active, a tap opens the player for the current item, built with
            // its parent stack so back navigation leads into the app. Otherwise it opens the
            // user's main navigation activity.
            if (_CastPlayerStateHolder.PlayingItem().Value is CastItem playingItem
                && HasActiveStream())
            {
                var intent = CreatePlayerIntent(this, playingItem.Id, playingItem.PlayerDataType);
                var taskStackBuilder = AndroidX.Core.App.TaskStackBuilder.Create(this);
                taskStackBuilder.AddNextIntentWithParentStack(intent!);
                var pendingIntent = taskStackBuilder.GetPendingIntent(0, (int)PendingIntentFlags.Immutable | (int)PendingIntentFlags.UpdateCurrent);
                notificationBuilder.SetContentIntent(pendingIntent);
            }
            else
            {
                var mainActivityIntent = ContextExtensionsKt.GetBottomNavigationActivityIntentForUser(this);
                var pendingIntent = PendingIntent.GetActivity(this, 0, mainActivityIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
                notificationBuilder.SetContentIntent(pendingIntent);
            }
        }

        private void SetProgramInfo(NotificationCompat.Builder notificationBuilder)
        {
            // The title is used as both ticker and content title. Nothing is set when no item is
            // playing.
            if (_CastPlayerStateHolder.PlayingItem().Value is not CastItem playingItem) return;

            notificationBuilder.SetTicker(playingItem.Title);
            notificationBuilder.SetContentTitle(playingItem.Title);
            notificationBuilder.SetContentText(playingItem.Subtitle);
        }

        /// <summary>
        /// Artwork arrives in two passes. A new URL starts a download and this build goes out
        /// without artwork; the finished download then triggers a rebuild that takes the unchanged
        /// branch and uses the stored bitmap.
        /// </summary>
        private void SetAlbumArtAndColor(NotificationCompat.Builder notificationBuilder)
        {
            var currentThumbnailUrl = (_CastPlayerStateHolder.PlayingItem().Value as CastItem)?.Thumbnail;

            // If the thumbnail has not changed but we do have a thumbnail available, just set it directly
            if (currentThumbnailUrl == _LastThumbnailUrl)
            {
                if (_Thumbnail != null)
                {
                    notificationBuilder.SetLargeIcon(_Thumbnail);

                    // Store the thumbnail in the palette for a matching background color for the notification
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                    {
                        // The background color is the bitmap's dominant color, falling back to
                        // white when the palette finds none.
                        var backgroundColor = Palette.From(_Thumbnail).Generate().GetDominantColor(Color.White);
                        notificationBuilder.SetColor(backgroundColor);
                    }
                }
            }
            else
            {
                // Download new thumbnail
                _ImageLoader?.Cancel();
                // The old bitmap is dropped and the new URL recorded before loading, so the
                // previous item's image is not shown with the new item.
                _Thumbnail = null;
                _LastThumbnailUrl = currentThumbnailUrl;
                _ = LoadThumbnail(currentThumbnailUrl!);
            }
        }

        private async Task LoadThumbnail(string url)
        {
            // A null URL, seen when the new item has no thumbnail, leaves the notification without
            // artwork.
            if (url == null) return;

            _ImageLoader = new ImageLoader(this, url);

            // Because of ConfigureAwait(false), the rest of this method, including the rebuild,
            // can run off the thread that started the load.
            if (await _ImageLoader.LoadBitmap().GetAsync().ConfigureAwait(false) is Bitmap bitmap)
            {
                // Prevent the canceled thumbnail being still loaded and set as the current thumbnail and updating the notification
                if (url != _LastThumbnailUrl)
                {
                    return;
                }

                _Thumbnail = bitmap;
                UpdateNotification();
            }
        }

        /// <summary>
        /// Button order matters, because the compact view refers to actions by the index at which
        /// they were added.
        /// </summary>
        private void SetActions(NotificationCompat.Builder notificationBuilder)
        {

            int[] compactViewActionIndexes;

            if (HasActiveStream())
            {
                // Shows pause while playing and play otherwise. A disabled button keeps its
                // inactive icon and gets no intent, so tapping it does nothing.
                var playOrPauseIntent = (_CastPlayerStateHolder.PlayerState().Value as PlayerState) == PlayerState.Playing
                    ? GenerateAction(GetPauseIcon(), Resource.String.casting_pause, GetPauseAction())
                    : GenerateAction(GetPlayIcon(), Resource.String.casting_play, GetPlayAction());

                var stopIntend = GenerateAction(Resource.Drawable.ic_close, Resource.String.casting_stop, ActionStop);

                notificationBuilder.AddAction(playOrPauseIntent).AddAction(stopIntend);

                compactViewActionIndexes = new[] { 0, 1, 2 }; // Play/Pause, close, disconnect (order is important)
            }
            else
            {
                compactViewActionIndexes = new[] { 0 }; // Disconnect
            }

            // Disconnect is always added last, giving it index 2 with a stream and index 0
            // without, which matches both index arrays above.
            var disconnectIntent = GenerateAction(Resource.Drawable.ic_notification_disconnect, Resource.String.casting_disconnect, ActionDisconnect);
            notificationBuilder.AddAction(disconnectIntent);

            notificationBuilder.SetStyle(new AndroidX.Media.App.NotificationCompat.MediaStyle().SetShowActionsInCompactView(compactViewActionIndexes));
        }

        private int GetPauseIcon()
        {
            if (GetPauseEnabled()) return Resource.Drawable.player_replay_pause;
            return Resource.Drawable.player_replay_pause_inactive;
        }

        private string GetPauseAction()
        {
            if (!GetPauseEnabled()) return null;
            return ActionPause;
        }

        /// <summary>
        /// Pause needs the stream to have started, no seek in progress, replay enabled and a replay
        /// subscription. A missing or non-Boolean LiveData value counts as false, so absent replay
        /// data disables pause.
        /// </summary>
        private bool GetPauseEnabled()
        {
            var waitingForStreamToStart = _CastPlayerStateHolder.WaitingForStreamToStart().Value is Java.Lang.Boolean b1 && BooleanUtils.IsTrue(b1);
            var seeking = _CastPlayerStateHolder.Seeking().Value is Java.Lang.Boolean b2 && BooleanUtils.IsTrue(b2);
            var replayEnabled = _CastPlayerStateHolder.ReplayEnabled().Value is Java.Lang.Boolean b3 && BooleanUtils.IsTrue(b3);
            return !waitingForStreamToStart && !seeking && replayEnabled && _HasReplaySubscription;
        }

        private int GetPlayIcon()
        {
            if (GetPlayEnabled()) return Resource.Drawable.player_replay_play;
            return Resource.Drawable.player_replay_play_inactive;
        }

        private string GetPlayAction()
        {
            if (!GetPlayEnabled()) return null;
            return ActionPlay;
        }

        /// <summary>
        /// Play only needs the stream to have started and no seek in progress; replay availability
        /// and the subscription are not checked.
        /// </summary>
        private bool GetPlayEnabled()
        {
            var waitingForStreamToStart = _CastPlayerStateHolder.WaitingForStreamToStart().Value is Java.Lang.Boolean b1 && BooleanUtils.IsTrue(b1);
            var seeking = _CastPlayerStateHolder.Seeking().Value is Java.Lang.Boolean b2 && BooleanUtils.IsTrue(b2);
            return !waitingForStreamToStart && !seeking;
        }

        /// <summary>
        /// All buttons use request code 1 with UpdateCurrent. Their intents still map to separate
        /// pending intents because the action strings differ, while a repeat of the same action
        /// updates the existing one.
        /// </summary>
        private NotificationCompat.Action GenerateAction(int icon, int titleRes, string intentAction)
        {
            PendingIntent pendingIntent = null;
            if (intentAction != null)
            {
                var intent = new Intent(this, typeof(CastNotificationService));
                intent.SetAction(intentAction);
                pendingIntent = PendingIntent.GetService(this, 1, intent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);
            }

            var title = GetString(titleRes);
            return new NotificationCompat.Action.Builder(icon, title, pendingIntent).Build();
        }

        /// <summary>
        /// Only Playing and Paused count as an active stream; any other or missing state gives the
        /// disconnect-only layout.
        /// </summary>
        private bool HasActiveStream()
        {
            var playerState = _CastPlayerStateHolder.PlayerState().Value as PlayerState;
            return playerState == PlayerState.Playing || playerState == PlayerState.Paused;
        }

        /// <summary>
        /// Replay or ReplayPlus grants the replay subscription. Any other replay value makes the
        /// pause button inactive after the rebuild at the end.
        /// </summary>
        private async Task CheckSubscription()
        {
            var account = await _AccountProvider.GetActiveAccount().ConfigureAwait(false);
            var result = await _SubscriptionService.GetFeatureSubscription(account).ConfigureAwait(false);
            if (result == null || !result.IsSuccessful)
            {
                return;
            }

            var featureSubscription = result.Result;
            if (featureSubscription == null) return;

            _HasReplaySubscription = new Bellelin.TV.DomainModel.EnumTypes.ReplayType[]{
                Bellelin.TV.DomainModel.EnumTypes.ReplayType.Replay,
                Bellelin.TV.DomainModel.EnumTypes.ReplayType.ReplayPlus,
            }.Contains(featureSubscription.Replay);

            UpdateNotification();
        }

        /// <summary>
        /// Removes every observer added in InitSubscriptions; otherwise the forever observers would
        /// keep calling into a destroyed service.
        /// </summary>
        public override void OnDestroy()
        {
            _CurrentConnectionStateSubscription?.Dispose();
            _CastPlayerStateHolder.PlayerState().RemoveObserver(_PlayerStateObserver);
            _CastPlayerStateHolder.PlayingItem().RemoveObserver(_PlayingItemObserver);
            _CastPlayerStateHolder.WaitingForStreamToStart().RemoveObserver(_WaitingForStreamToStartObserver);
            _CastPlayerStateHolder.Seeking().RemoveObserver(_SeekingObserver);
            _CastPlayerStateHolder.ReplayEnabled().RemoveObserver(_ReplayEnabledObserver);

            base.OnDestroy();
        }

        /// <summary>
        /// Binding is not supported, so the service can only be started.
        /// </summary>
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
    }
}
