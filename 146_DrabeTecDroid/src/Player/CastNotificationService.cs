/*
 * Keeps one foreground media-style notification in step with the current cast session. OnCreate
 * subscribes to the connection state and five player-state streams, and every change rebuilds the
 * whole notification through UpdateNotification. When the connection is not Connected,
 * UpdateNotification removes the notification and stops the service instead. Notification buttons
 * send intents back to this same service, and OnStartCommand routes them to resume, pause, stop or
 * disconnect. Two background tasks feed later rebuilds: a thumbnail loader that caches by URL, and
 * a subscription lookup that decides whether pause is offered.
 */
using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content.Res;
using Android.Support.V4.Media.App;
using Android.Support.V7.Graphics;
using Java.Util.Concurrent;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Booleans;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Images;
using Bellelin.Core.Observer;
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.Notifications;
using DrabeTec.Droid.Utils;

namespace DrabeTec.Droid.Player
{
    [Service(Name = "drabetec.droid.player.CastNotificationService")]
    public class CastNotificationService : Service
    {
        /// <summary>
        /// Every StartForeground call passes this id, so each rebuild replaces the shown
        /// notification rather than adding one. It is also the request code for the button pending
        /// intents.
        /// </summary>
        const int NotificationId = 1;

        /// <summary>
        /// Intent actions sent back to this service by the notification buttons and matched in
        /// HandleIntent.
        /// </summary>
        const string ActionPlay = "action_play";
        const string ActionPause = "action_pause";
        const string ActionStop = "action_stop";
        const string ActionDisconnect = "action_disconnect";

        readonly INotificationChannelService _notificationChannelService;
        readonly ICastPlayerStateHolderRetrievable _castPlayerStateHolder;
        readonly ICastService _castService;
        readonly ICastPlayerService _castPlayerService;
        readonly ISubscriptionService _subscriptionService;
        readonly IReadOnlyAccountProvider _accountProvider;

        /// <summary>
        /// Kept so that OnDestroy can dispose it.
        /// </summary>
        IDisposable _currentConnectionStateSubscription;

        /// <summary>
        /// Kept in fields because RemoveObserver in OnDestroy needs the same instances that were
        /// registered.
        /// </summary>
        LiveDataObserver<PlayerState> _playerStateObserver;
        LiveDataObserver<CastItem> _playingItemObserver;
        LiveDataObserver<Java.Lang.Boolean> _waitingForStreamToStartObserver;
        LiveDataObserver<Java.Lang.Boolean> _seekingObserver;
        LiveDataObserver<Java.Lang.Boolean> _replayEnabledObserver;

        /// <summary>
        /// _lastThumbnailUrl is the URL that _thumbnail belongs to or is being loaded for.
        /// SetAlbumArtAndColor compares against it so rebuilds for the same item reuse the bitmap.
        /// </summary>
        ImageLoader _imageLoader;
        Bitmap _thumbnail;
        string _lastThumbnailUrl;

        bool _isNvprUser;
        /// <summary>
        /// Starts true, so pause can be offered before CheckSubscription finishes. It only changes
        /// when that lookup succeeds with a non-null subscription.
        /// </summary>
        bool _hasReplaySubscription = true;

        public CastNotificationService()
        {
            // Android creates services through the parameterless constructor, so dependencies come
            // from the application's container.
            var iocService = DrabeTecAndroidApplication.Instance.IocService;
            _notificationChannelService = iocService.Resolve<INotificationChannelService>();
            _castPlayerStateHolder = iocService.Resolve<ICastPlayerStateHolderRetrievable>();
            _castService = iocService.Resolve<ICastService>();
            _castPlayerService = iocService.Resolve<ICastPlayerService>();
            _subscriptionService = iocService.Resolve<ISubscriptionService>();
            _accountProvider = iocService.Resolve<IReadOnlyAccountProvider>("OfflineAccountProvider", true);
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // Subscriptions come first so later changes trigger rebuilds. UpdateNotification then
            // either enters the foreground or stops the service if not connected.
            // CheckSubscription is not awaited, and its result arrives through a later rebuild.
            InitSubscriptions();
            UpdateNotification();
            CheckSubscription();
        }

        void InitSubscriptions()
        {
            // A change in connection state rebuilds the notification, and on disconnect that
            // rebuild stops the service.
            _currentConnectionStateSubscription =
                _castService.CurrentConnectionState
                    .Subscribe(new Observer<CastConnectionState>(connectionState => { UpdateNotification(); }));

            _playerStateObserver = new LiveDataObserver<PlayerState>(playerState => UpdateNotification());
            // ObserveForever is not tied to a lifecycle owner, so these observers stay registered
            // until the RemoveObserver calls in OnDestroy.
            _castPlayerStateHolder.PlayerState().ObserveForever(_playerStateObserver);

            _playingItemObserver = new LiveDataObserver<CastItem>(playingItem => UpdateNotification());
            _castPlayerStateHolder.PlayingItem().ObserveForever(_playingItemObserver);

            _waitingForStreamToStartObserver = new LiveDataObserver<Java.Lang.Boolean>(b => UpdateNotification());
            _castPlayerStateHolder.WaitingForStreamToStart().ObserveForever(_waitingForStreamToStartObserver);

            _seekingObserver = new LiveDataObserver<Java.Lang.Boolean>(b => UpdateNotification());
            _castPlayerStateHolder.Seeking().ObserveForever(_seekingObserver);

            _replayEnabledObserver = new LiveDataObserver<Java.Lang.Boolean>(b => UpdateNotification());
            _castPlayerStateHolder.ReplayEnabled().ObserveForever(_replayEnabledObserver);
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // The notification is built from current state before the action runs. State changes
            // caused by the action come back through the observers, which rebuild it again.
            UpdateNotification();
            HandleIntent(intent);

            // With Sticky, Android may recreate the service after killing it and deliver a null
            // intent, which HandleIntent ignores.
            return StartCommandResult.Sticky;
        }

        void HandleIntent(Intent intent)
        {
            // Covers both the null intent of a sticky restart and a plain start with no action.
            if (intent?.Action == null)
            {
                return;
            }

            // Any other action string falls through with no effect.
            switch (intent.Action)
            {
                case ActionPlay:
                    _castPlayerService.Resume();
                    break;
                case ActionPause:
                    _castPlayerService.Pause(false);
                    break;
                case ActionStop:
                    _castPlayerService.Stop();
                    break;
                case ActionDisconnect:
                    _castService.Disconnect();
                    break;
            }
        }

        void UpdateNotification()
        {
            //Service is stopped when disconnected
            if (_castService.CurrentConnectionState.Value != CastConnectionState.Connected)
            {
                // Passing true also removes the notification. StopSelf then leads to OnDestroy,
                // which releases the observers.
                StopForeground(true);
                StopSelf();
                return;
            }

            string channelId =
                _notificationChannelService.GetChannelId(NotificationChannelService.NotificationChannelType.Chromecast);

            // SetOnlyAlertOnce keeps the frequent rebuilds under the same id from alerting again.
            NotificationCompat.Builder notificationBuilder = new NotificationCompat.Builder(this, channelId)
                .SetSmallIcon(Resource.Drawable.ic_cast_connected_white_18dp)
                .SetOnlyAlertOnce(true)
                .SetShowWhen(false)
                .SetColorized(Build.VERSION.SdkInt >= BuildVersionCodes.O) //to apply notification color tint
                .SetVisibility((int) NotificationVisibility.Public);

            // SetDeviceInfo runs before SetProgramInfo, so with an active stream the program title
            // is the one that stays.
            SetDeviceInfo(notificationBuilder);
            SetActions(notificationBuilder);
            SetPendingIntent(notificationBuilder);

            // With an active stream, program info and art are set. Otherwise O and later get a
            // fallback color, and below N gets a transparent large icon. N up to O with no stream
            // gets neither.
            if (HasActiveStream())
            {
                SetProgramInfo(notificationBuilder);
                SetAlbumArtAndColor(notificationBuilder); //for tint
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                //when using colorized notification, set a fallback color to prevent a black background
                notificationBuilder.SetColor(
                    ResourcesCompat.GetColor(Resources, Resource.Color.default_branding_primity_color, null));
            }
            else if (Build.VERSION.SdkInt < BuildVersionCodes.N)
            {
                //arc covers the app icon, so a transparent icon is needed for android below nougat
                var bitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.ic_empty);
                notificationBuilder.SetLargeIcon(bitmap);
            }

            // Calling StartForeground again with the same id updates the existing foreground
            // notification.
            StartForeground(NotificationId, notificationBuilder.Build());
        }

        void SetDeviceInfo(NotificationCompat.Builder notificationBuilder)
        {
            // Without a device name, neither title nor subtext is set.
            string friendlyName = _castService.CurrentDevice?.Value?.FriendlyName;
            if (friendlyName == null)
            {
                return;
            }

            string condensedText = $"{GetString(Resource.String.Cast_ConnectedTo)} {friendlyName}";
            var spanString = new Android.Text.SpannableStringBuilder(condensedText);
            var boldSpan = new Android.Text.Style.StyleSpan(TypefaceStyle.Bold);
            // The bold span covers only the trailing name. For example, "Connected to" plus "TV"
            // gives "Connected to TV" of length 15, so the span runs from 13 to 15.
            spanString.SetSpan(boldSpan, condensedText.Length - friendlyName.Length, condensedText.Length,
                Android.Text.SpanTypes.ExclusiveExclusive);


            //below nougat the device info is shown as title when nothing is playing
            if (Build.VERSION.SdkInt < BuildVersionCodes.N && !HasActiveStream())
            {
                notificationBuilder.SetContentTitle(spanString);
            }
            else
            {
                notificationBuilder.SetSubText(spanString);
            }
        }

        void SetPendingIntent(NotificationCompat.Builder notificationBuilder)
        {
            // Both conditions are needed: a playing item, and a state of Playing or Paused.
            if (_castPlayerStateHolder.PlayingItem()
                    .Value is CastItem castItem && HasActiveStream())
            {
                //open up player activity
                var playerIntent = PlayerActivity.IntentBuilder.GetBuilder(castItem.Id, castItem.PlayerDataType)
                    .Build(this);

                // The parent stack from the manifest is added so that back from the player returns
                // into the app instead of leaving it.
                var stackBuilder = TaskStackBuilder.Create(this);
                stackBuilder.AddNextIntentWithParentStack(playerIntent);
                // Request code 0 with UpdateCurrent reuses one pending intent and replaces its
                // extras with the latest item.
                var pendingIntent = stackBuilder.GetPendingIntent(0, (int) PendingIntentFlags.UpdateCurrent);

                notificationBuilder.SetContentIntent(pendingIntent);
            }
            else
            {
                //open app without anything 
                var appIntent = BottomNavigationActivity.GetIntentForUser(this);
                // Also request code 0 with UpdateCurrent, so the content intent stays one pending
                // intent whose contents follow the latest rebuild.
                var pendingIntent = PendingIntent.GetActivity(this, 0, appIntent, PendingIntentFlags.UpdateCurrent);

                notificationBuilder.SetContentIntent(pendingIntent);
            }
        }

        void SetProgramInfo(NotificationCompat.Builder notificationBuilder)
        {
            // Without an item, the notification keeps only the device info.
            if (_castPlayerStateHolder.PlayingItem().Value is CastItem castItem == false)
            {
                return;
            }

            notificationBuilder.SetTicker(castItem.Title);
            notificationBuilder.SetContentTitle(castItem.Title);
            notificationBuilder.SetContentText(castItem.Subtitle);
        }

        void SetAlbumArtAndColor(NotificationCompat.Builder notificationBuilder)
        {
            string castItemThumbnail = (_castPlayerStateHolder.PlayingItem().Value as CastItem)?.Thumbnail;

            // Matching URLs, including both null, reuse the cache. While a load is still running,
            // _thumbnail is null, so no icon is set until LoadThumbnail triggers another rebuild.
            if (castItemThumbnail == _lastThumbnailUrl)
            {
                if (_thumbnail != null)
                {
                    notificationBuilder.SetLargeIcon(_thumbnail);

                    //apply bitmap color if supported
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                    {
                        // Generate runs synchronously on each rebuild. White is used when the
                        // bitmap yields no dominant color.
                        Palette palette = Palette.From(_thumbnail).Generate();
                        int color = palette.GetDominantColor(Color.White.ToArgb());

                        notificationBuilder.SetColor(color);
                    }
                }
            }
            else
            {
                // The previous load is cancelled and the old bitmap dropped so the previous item's
                // art isn't shown for the new one.
                _imageLoader?.Cancel();
                _thumbnail = null;

                //set new last thumbnail url before loading thumbnail, 
                //this way multiple notification updates won't create many new loaders
                _lastThumbnailUrl = castItemThumbnail;
                // Not awaited; the bitmap reaches the notification through the UpdateNotification
                // call inside LoadThumbnail.
                LoadThumbnail(castItemThumbnail);
            }
        }

        async Task LoadThumbnail(string url)
        {
            // A null URL leaves _thumbnail null, so the matching branch above keeps showing no art
            // for that item.
            if (url == null)
            {
                return;
            }

            _imageLoader = new ImageLoader(this, url);

            // A null or non-Bitmap result is ignored and leaves no art.
            if (await _imageLoader.LoadBitmap().GetAsync().ConfigureAwait(false) is Bitmap bitmap)
            {
                // Drops a result that arrives after the item changed. For example, if A's load
                // finishes after switching to B, _lastThumbnailUrl is B's URL and A's bitmap is
                // discarded.
                if (url != _lastThumbnailUrl)
                {
                    return;
                }

                _thumbnail = bitmap;
                // On this rebuild the URLs match and _thumbnail is set, so the cached branch shows
                // the art and color.
                UpdateNotification();
            }
        }

        void SetActions(NotificationCompat.Builder notificationBuilder)
        {
            int[] compactViewActions;

            if (HasActiveStream())
            {
                // Playing shows pause; any other active state, which is Paused, shows play.
                var optionAction = _castPlayerStateHolder.PlayerState()
                                       .Value is PlayerState playerState &&
                                   playerState == PlayerState.Playing
                    ? GenerateAction(GetPauseIcon(), Resource.String.pause, GetPauseAction())
                    : GenerateAction(GetPlayIcon(), Resource.String.play, GetPlayAction());

                var stopAction =
                    GenerateAction(Resource.Drawable.ic_stop_white_24dp, Resource.String.stop, ActionStop);

                notificationBuilder.AddAction(optionAction);
                notificationBuilder.AddAction(stopAction);

                // Compact-view indexes follow the order of AddAction: 0 is play/pause, 1 is stop
                // and 2 is disconnect. Without a stream, only disconnect exists, at index 0.
                compactViewActions = new[] {0, 1, 2};
            }
            else
            {
                compactViewActions = new[] {0};
            }

            var disconnectAction =
                GenerateAction(Resource.Drawable.ic_close_black_24dp, Resource.String.cast_disconnect, ActionDisconnect);

            notificationBuilder.AddAction(disconnectAction);

            notificationBuilder.SetStyle(new MediaStyle()
                .SetShowActionsInCompactView(compactViewActions));
        }

        int GetPauseIcon()
        {
            // Icon and action check the same condition, so a disabled icon always comes with a
            // null action and no pending intent.
            return GetPauseEnabled() ? Resource.Drawable.animated_pause_selector : Resource.Drawable.animated_pause_disabled_selector;
        }

        string GetPauseAction()
        {
            return GetPauseEnabled() ? ActionPause : null;
        }

        bool GetPauseEnabled()
        {
            var waitingForStreamToStart = BooleanUtils.IsTrue(
                _castPlayerStateHolder.WaitingForStreamToStart().Value as Java.Lang.Boolean);
            var seeking = BooleanUtils.IsTrue(_castPlayerStateHolder.Seeking().Value as Java.Lang.Boolean);
            var replayEnabled = BooleanUtils.IsTrue(_castPlayerStateHolder.ReplayEnabled().Value as Java.Lang.Boolean);

            // For example, replay enabled with a subscription but seeking true gives false, so the
            // disabled pause icon is shown.
            return !waitingForStreamToStart && !seeking && replayEnabled && _hasReplaySubscription;
        }

        int GetPlayIcon()
        {
            return GetPlayEnabled() ? Resource.Drawable.animated_play_selector : Resource.Drawable.animated_play_disabled_selector;
        }

        string GetPlayAction()
        {
            return GetPlayEnabled() ? ActionPlay : null;
        }

        bool GetPlayEnabled()
        {
            var waitingForStreamToStart = BooleanUtils.IsTrue(
                _castPlayerStateHolder.WaitingForStreamToStart().Value as Java.Lang.Boolean);
            var seeking = BooleanUtils.IsTrue(_castPlayerStateHolder.Seeking().Value as Java.Lang.Boolean);

            // Unlike pause, play does not depend on replay or the subscription.
            return !waitingForStreamToStart && !seeking;
        }

        NotificationCompat.Action GenerateAction(int icon, int titleRes, string intentAction)
        {
            PendingIntent pendingIntent = null;
            // With a null action, the button is built with no PendingIntent.
            if (intentAction != null)
            {
                var intent = new Intent(this, typeof(CastNotificationService));
                intent.SetAction(intentAction);

                // All buttons share the request code NotificationId but still get separate pending
                // intents, because intents with different actions do not match.
                pendingIntent = PendingIntent.GetService(this, NotificationId, intent, PendingIntentFlags.UpdateCurrent);
            }

            string title = GetString(titleRes);

            return new NotificationCompat.Action.Builder(icon, title, pendingIntent).Build();
        }

        bool HasActiveStream()
        {
            // Only Playing and Paused count as an active stream; any other state or a missing
            // value counts as none.
            return _castPlayerStateHolder.PlayerState().Value is PlayerState playerState &&
                   (playerState == PlayerState.Playing || playerState == PlayerState.Paused);
        }

        async Task CheckSubscription()
        {
            IAccount account = await _accountProvider.GetActiveAccount().ConfigureAwait(false);

            IDomainModelResult<IFeatureSubscription> result =
                await _subscriptionService.GetFeatureSubscription(account).ConfigureAwait(false);
            // On failure, the defaults stay: pause allowed, and the NPVR flag false.
            if (result == null || !result.IsSuccessful)
            {
                return;
            }

            IFeatureSubscription featureSubscription = result.Result;
            if (featureSubscription == null)
            {
                return;
            }

            // Replay or ReplayPlus gives true, and any other replay type gives false.
            _hasReplaySubscription = new[]
                {ReplayType.Replay, ReplayType.ReplayPlus}
                .Contains(featureSubscription.Replay);
            _isNvprUser = new[]
                {NPVRType.NPVR}.Contains(featureSubscription.NPVR);

            // Rebuilds so the pause button reflects the subscription result.
            UpdateNotification();
        }

        public override void OnDestroy()
        {
            // Releases everything registered in InitSubscriptions. Left in place, these callbacks
            // would keep rebuilding a notification for a destroyed service.
            _currentConnectionStateSubscription?.Dispose();

            _castPlayerStateHolder.PlayerState().RemoveObserver(_playerStateObserver);
            _castPlayerStateHolder.PlayingItem().RemoveObserver(_playingItemObserver);
            _castPlayerStateHolder.WaitingForStreamToStart().RemoveObserver(_waitingForStreamToStartObserver);
            _castPlayerStateHolder.Seeking().RemoveObserver(_seekingObserver);
            _castPlayerStateHolder.ReplayEnabled().RemoveObserver(_replayEnabledObserver);

            base.OnDestroy();
        }

        public override IBinder OnBind(Intent intent)
        {
            // Returns null, so the service cannot be bound and is driven only through started
            // intents.
            return null;
        }
    }
}
