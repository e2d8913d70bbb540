/*
 * Routes the app between Android screens by building explicit intents with extras and starting
 * them from the last activity reported through the lifecycle callbacks. Registered as activity
 * lifecycle callbacks, it records the current activity on create and resume. On resume it looks
 * for an inbound deep link, either by asking Firebase Dynamic Links (answered through
 * OnSuccess/OnFailure) or by reading the intent data directly. HandleDeepLink maps the URI's last
 * path segment and query parameters to one of the Start* methods. Player, VOD and category targets
 * first query the channel, airing, VOD or category services to pick a player type or navigation
 * target. Afterwards the activity intent is flagged as consumed so a later resume skips it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Tasks;
using Android.Net;
using Android.OS;
using Android.Util;
using AndroidX.Lifecycle;
using Firebase.DynamicLinks;
using Microsoft.Maui.ApplicationModel;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Extensions;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Series;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deeplinking;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Bellelin.API;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using DrabeTec.Droid.Mappers;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Application = Android.App.Application;
using Error = Bellelin.API.Error;
using Uri = Android.Net.Uri;
using Task = System.Threading.Tasks.Task;

namespace DrabeTec.Droid.Services.Navigation
{
    /// <summary>
    /// Derives from Java.Lang.Object so the instance can be handed to Android and Firebase as a
    /// lifecycle callback and as a task success/failure listener; all navigation depends on
    /// _CurrentActivity having been set by these callbacks first.
    /// </summary>
    public class NavigationService : Java.Lang.Object, INavigationService, Application.IActivityLifecycleCallbacks,
        IOnSuccessListener, IOnFailureListener
    {
        /// <summary>
        /// Log tag, also passed as the source name to the exception reporting service.
        /// </summary>
        private const string _Tag = nameof(NavigationService);

        // Expected host in the deeplink
        private const string _DeepLinkHost = "links.media.example";

        // Supported deeplink targets(host)
        private const string _DeepLinkTargetHome = "home";
        /// <summary>
        /// Each target is matched against the last path segment of the deep link URI in
        /// HandleDeepLink, not against the URI host.
        /// </summary>
        private const string _DeepLinkTargetLiveTv = "livetv";
        private const string _DeepLinkTargetTvGuide = "tvguide";
        private const string _DeepLinkTargetRecordings = "recordings";
        private const string _DeepLinkTargetMyVideos = "myvideos";
        private const string _DeepLinkTargetVodCategory = "vodcategory";
        private const string _DeepLinkTargetPlayerAiring = "airingplayer";
        private const string _DeepLinkTargetPlayerChannel = "channelplayer";
        private const string _DeepLinkTargetPlayerRecording = "recordingplayer";
        private const string _DeepLinkTargetPlayerVod = "vodplayer";

        // Supported deeplink parameters(query parameters)
        private const string _DeepLinkParameterContentId = "extid";
        /// <summary>
        /// Query parameter names read with GetQueryParameter; extid carries the content, channel or
        /// category id depending on the target.
        /// </summary>
        private const string _DeepLinkParameterCategory = "category";
        private const string _DeepLinkParameterSwimlane = "swimlaneid";
        private const string _DeepLinkParameterTimestamp = "time";
        private const string _DeepLinkParameterCampaign = "campaign";

        // Extras of the NavigationService
        private const string _ExtraConsumed = "extra_consumed";
        /// <summary>
        /// Keys under which values are put on outgoing intents; _ExtraConsumed is instead written
        /// onto the current activity's own intent to mark a deep link as handled.
        /// </summary>
        private const string _ExtraPlayerDataId = "data_id";
        private const string _ExtraInteractivePlayerDataId = "interactiveplayer_game_id";
        private const string _ExtraInteractivePlayerAccountKey = "interactiveplayer_account_key";
        private const string _ExtraLiveTvStartChannelId = "live_tv_start_channel_id";
        private const string _ExtraTvGuideStartChannelId = "epg_start_channel_id";
        private const string _ExtraSelectedMenuItemType = "extra_selected_menu_item_type";
        private const string _ExtraSelectedMyVideosTab = "extra_selected_my_videos_tab";
        private const string _ExtraCategory = "extra_category";
        private const string _ExtraSwimlane = "extra_swimlane";
        private const string _ExtraVodCategory = "extra_vod_category";
        private const string _ExtraCampaignId = "extra_campaign_id";
        private const string _ExtraCampaignTarget = "extra_campaign_target";
        private const string _ExtraVodCategoryNavigaionTarget = "extra_vod_category_navigation_target";
        private const string _ExtraVodCategoryTitle = "extra_vod_category_title";

        // Last known activity
        private Activity _CurrentActivity;

        /// <summary>
        /// Holds subscriptions to the airing lookup started for airing-player deep links; it is
        /// cleared once the lookup completes.
        /// </summary>
        protected CompositeDisposable AiringSubscriptions = new CompositeDisposable();

        /// <summary>
        /// Every dependency is required; passing null for any of them throws ArgumentNullException.
        /// The browse service is stored as VodServices.
        /// </summary>
        public NavigationService(
            IExecutionCapable<GetAiringsParameters> getAiringsExecutionCapable,
            IChannelService channelService,
            IBrowseService browseService,
            IValueProvider<IEnumerable<Segment>> segmentProvider,
            IConverter<string, IVODId> vodIdStringToIVodIdConverter,
            IExceptionReportingService exceptionReportingService,
            IContextualCommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>> getAiringsCommand)
        {
            GetAiringsExecutionCapable =
                getAiringsExecutionCapable ?? throw new ArgumentNullException(nameof(getAiringsExecutionCapable));

            ChannelService =
                channelService ?? throw new ArgumentNullException(nameof(channelService));

            VodServices =
                browseService ?? throw new ArgumentNullException(nameof(browseService));

            SegmentProvider =
                segmentProvider ?? throw new ArgumentNullException(nameof(segmentProvider));

            VodIdStringToIVodIdConverter =
                vodIdStringToIVodIdConverter ?? throw new ArgumentNullException(nameof(vodIdStringToIVodIdConverter));

            ExceptionReportingService =
                exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));

            GetAiringsCommand =
                getAiringsCommand ?? throw new ArgumentNullException(nameof(getAiringsCommand));
        }

        protected IValueProvider<IEnumerable<Segment>> SegmentProvider { get; }

        protected IConverter<string, IVODId> VodIdStringToIVodIdConverter { get; }

        protected IBrowseService VodServices { get; }

        protected IExceptionReportingService ExceptionReportingService { get; }

        protected IChannelService ChannelService { get; }

        protected IContextualCommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>>
            GetAiringsCommand { get; }

        protected IExecutionCapable<GetAiringsParameters> GetAiringsExecutionCapable { get; }

        #region Application Lifecycle methods

        /// <summary>
        /// Records the newly created activity so later Start* calls have a context to build and
        /// launch intents from.
        /// </summary>
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            _CurrentActivity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        /// <summary>
        /// Runs both deep link paths for the resumed activity, guarded by the consumed flag. The
        /// Firebase lookup only runs for BottomNavigationActivity. The direct URI path runs when
        /// the intent data host matches the expected deep link host and the activity is a
        /// BottomNavigationActivity or DeepLinkActivity.
        /// </summary>
        public void OnActivityResumed(Activity activity)
        {
            _CurrentActivity = activity;

            // Reads the consumed flag from the activity's intent; a missing extra counts as false,
            // so a fresh intent is treated as unhandled.
            bool? isEnabled = activity.Intent.GetBooleanExtra(_ExtraConsumed, false);
            // The Firebase request is asynchronous; its result arrives later in OnSuccess, which
            // routes through HandleDeepLink like the direct path.
            if ((activity is BottomNavigationActivity) && !isEnabled.GetValueOrDefault())
            {
                HandleDynamicLink(activity);
            }

            // An intent without data, or with a different host, skips the direct deep link path
            // entirely.
            if (IsDeepLinkIntent(activity.Intent))
            {
                // True when the activity is either a BottomNavigationActivity or a
                // DeepLinkActivity; the object cast only lets the two 'as' results share one
                // null-coalescing expression.
                var startedFromDynamicLinkTransition = (activity as BottomNavigationActivity ?? (object) (activity as DeepLinkActivity)) != null;
                if (!startedFromDynamicLinkTransition)
                {
                    return;
                }

                // The returned task is not awaited here, so this callback returns while service
                // lookups for player and category targets are still running.
                if (!isEnabled.GetValueOrDefault())
                {
                    HandleDeepLink(GetData(activity));
                }
            }
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        #endregion

        #region Public INavigationService methods

        /// <summary>
        /// Every navigation except the interactive player ends here. The launch is posted to the
        /// main thread and gets ACTION_VIEW. If no activity has been recorded yet, nothing is
        /// started.
        /// </summary>
        public void StartActivityWithIntent(Intent intent)
        {
            // Queued rather than run inline, so this is safe to reach from the thread-pool
            // continuations left by ConfigureAwait(false) in the deep link handlers.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                intent.SetAction(Intent.ActionView);
                _CurrentActivity?.StartActivity(intent);
            });
        }

        /// <summary>
        /// Opens the home tab in a fresh task. Example: categoryId "c1" with campaignId "x" puts
        /// extra_category "c1" and records the campaign target as Category; without a category the
        /// target stays Home.
        /// </summary>
        public void StartActivityHome(string categoryId = null, string swimlaneId = null, string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(BottomNavigationActivity));
            // Default campaign target; it is overwritten only when a category id is supplied, and
            // it is written only when a campaign id is present.
            PushNotificationTarget pushNotificationTargetType = PushNotificationTarget.Home;

            intent.PutExtra(_ExtraSelectedMenuItemType, TabBarType.Home);

            if (categoryId != null)
            {
                intent.PutExtra(_ExtraCategory, categoryId);
                pushNotificationTargetType = PushNotificationTarget.Category;
            }

            if (swimlaneId != null)
            {
                intent.PutExtra(_ExtraSwimlane, swimlaneId);
            }

            // The campaign target extra is only written together with a campaign id, so a receiver
            // never sees a target without an id.
            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, pushNotificationTargetType);
            }

            // ClearTask together with NewTask replaces the whole existing back stack with the home
            // screen, unlike the other tab methods, which add no task flags.
            intent.AddFlags(ActivityFlags.ClearTask);
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// All four VOD category extras are always written, even when the title is null because the
        /// category failed to load.
        /// </summary>
        public void StartActivityForVodCategory(string vodCategoryId, VodNavigationTarget vodNavigationTarget, string vodCategoryTitle, string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(BottomNavigationActivity));

            intent.PutExtra(_ExtraSelectedMenuItemType, TabBarType.Home);
            intent.PutExtra(_ExtraVodCategory, vodCategoryId);
            intent.PutExtra(_ExtraVodCategoryNavigaionTarget, vodNavigationTarget);
            intent.PutExtra(_ExtraVodCategoryTitle, vodCategoryTitle);

            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, PushNotificationTarget.VodCatalog);
            }
            
            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Opens the TV guide tab, optionally preselecting a channel through
        /// extra_epg_start_channel_id.
        /// </summary>
        public void StartActivityTvGuide(string selectedChannelId = null, string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(BottomNavigationActivity));

            intent.PutExtra(_ExtraSelectedMenuItemType, TabBarType.Tvguide);

            if (selectedChannelId != null)
            {
                intent.PutExtra(_ExtraTvGuideStartChannelId, selectedChannelId);
            }

            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, PushNotificationTarget.Epg);
            }

            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Unlike the other tab methods, the intent comes from an extension on the activity's base
        /// context that selects the Live TV tab; this requires _CurrentActivity to be a non-null
        /// ContextWrapper.
        /// </summary>
        public void StartActivityLiveTv(string selectedChannelId = null, string campaignId = null)
        {
            var intent = ((ContextWrapper) _CurrentActivity).BaseContext.
                GetBottomNavigationActivityIntentForSelectedTab(TabBarType.Livetv);

            if (selectedChannelId != null)
            {
                intent.PutExtra(_ExtraLiveTvStartChannelId, selectedChannelId);
            }
            
            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, PushNotificationTarget.LiveTv);
            }
            
            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Opens the recordings tab; only the campaign extras are optional.
        /// </summary>
        public void StartActivityRecordings(string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(BottomNavigationActivity));

            intent.PutExtra(_ExtraSelectedMenuItemType, TabBarType.Recordings);

            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, PushNotificationTarget.Recordings);
            }

            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// goToDownloadsTab additionally preselects the Downloads sub-tab inside My Videos; when
        /// false no sub-tab extra is written.
        /// </summary>
        public void StartActivityMyVideos(string campaignId = null, bool goToDownloadsTab = false)
        {
            var intent = new Intent(_CurrentActivity, typeof(BottomNavigationActivity));

            intent.PutExtra(_ExtraSelectedMenuItemType, TabBarType.Myvideos);

            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, PushNotificationTarget.MyVideos);
            }

            if (goToDownloadsTab)
            {
                intent.PutExtra(_ExtraSelectedMyVideosTab, MyVideosTabBarType.Downloads);
            }

            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Public entry point for all non-interactive playback; the activity type is resolved from
        /// playerDataType inside StartPlayer.
        /// </summary>
        public void StartActivityPlayer(string contentId, PlayerDataType playerDataType, string campaignId = null)
        {
            StartPlayer(contentId, playerDataType, campaignId);
        }

        /// <summary>
        /// Only InteractiveAiring and InteractiveChannel are accepted; any other type logs an error
        /// and starts nothing. The chosen activity is started for a result with a per-type request
        /// code.
        /// </summary>
        public void StartActivityInteractivePlayer(string contentId, PlayerDataType playerDataType,
            string interactivePlayerGameId, string interactivePlayerAccountKey, string campaignId = null)
        {
            int requestCode = 0;

            Type interactiveplayer;
            if (playerDataType == PlayerDataType.InteractiveAiring)
            {
                interactiveplayer = typeof(InteractiveAiringPlayerActivity);
                requestCode = 2275;
            }
            else if (playerDataType == PlayerDataType.InteractiveChannel)
            {
                interactiveplayer = typeof(InteractiveChannelPlayerActivity);
                requestCode = 2340;
            }
            else
            {
                Log.Error(_Tag, "Could not open InteractivePlayer, unsupported PlayerDataType: " + playerDataType);
                return;
            }

            // Carries the content id plus the game id and account key, each under its own extra
            // key.
            var intent = new Intent(_CurrentActivity, interactiveplayer);

            intent.PutExtra(_ExtraPlayerDataId, contentId);
            intent.PutExtra(_ExtraInteractivePlayerDataId, interactivePlayerGameId);
            intent.PutExtra(_ExtraInteractivePlayerAccountKey, interactivePlayerAccountKey);

            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, PushNotificationTarget.Player);
            }

            intent.AddFlags(ActivityFlags.ReorderToFront);
            // Called directly rather than through StartActivityWithIntent, so it runs on the
            // caller's thread, gets no ACTION_VIEW action, and requires _CurrentActivity to be
            // non-null.
            _CurrentActivity.StartActivityForResult(intent, requestCode);
        }      
        
        /// <summary>
        /// Builds the series details intent through that activity's builder against the application
        /// context instead of the current activity. Only the campaign id is added; no campaign
        /// target is set here.
        /// </summary>
        public void StartActivitySeriesDetailsFromRecordingId(string recordingId, bool shouldScrollToPlannedRecordings, string campaignId = null)
        {
            var intent = SeriesDetailsActivity
                .IntentBuilder.Builder
                .WithRecordingId(recordingId)
                .WithGoToPlannedRecordings(shouldScrollToPlannedRecordings)
                .Build(Application.Context);

            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
            }

            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Plain launch of the settings screen; the only optional data is the campaign id.
        /// </summary>
        public void StartActivitySettings(string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(SettingsActivity));
            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
            }
            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Plain launch of the login screen with an optional campaign id and no campaign target.
        /// </summary>
        public void StartActivityLogin(string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(LoginActivity));
            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
            }
            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Dispatches a swimlane item to a player by its content type. The item's own Id wins
        /// unless it is null, in which case the id of the wrapped object is used. Null items throw
        /// ArgumentNullException, and unknown content types throw Java IllegalArgumentException.
        /// </summary>
        public void StartActivityForSwimlaneItem(SwimlaneItem swimlaneItem, string campaignId = null)
        {
            if (swimlaneItem == null)
            {
                throw new ArgumentNullException(nameof(swimlaneItem));
            }

            string id = swimlaneItem.Id;
            SwimlaneContentType contentsType = swimlaneItem.SwimlaneContentType;
            // An episode number above zero selects the episode player. A missing VOD or an episode
            // number of zero or less (the lifted comparison is false for null) selects the movie
            // player.
            if (contentsType == SwimlaneContentType.SwimlaneTypeSvod)
            {
                var vod = swimlaneItem.SwimlaneObjectAsVod;

                if (id == null)
                {
                    id = vod?.Id;
                }

                StartActivityPlayer(id, vod?.EpisodeNumber > 0
                    ? PlayerDataType.Vodepisode
                    : PlayerDataType.Vodmovie, campaignId);
                return;
            }

            if (contentsType == SwimlaneContentType.SwimlaneTypeAiring)
            {
                var airing = swimlaneItem.SwimlaneObjectAsAiring;
                if (id == null)
                {
                    id = airing?.Id;
                }

                // A live airing ignores the airing id and plays its channel instead. For example,
                // a live airing on channel "ch7" starts the Channel player with "ch7", even if the
                // item had an id of its own.
                if (airing != null && airing.Live)
                {
                    id = airing.Channel?.Id;

                    StartActivityPlayer(id, PlayerDataType.Channel, campaignId);
                }
                else
                {
                    StartActivityPlayer(id, PlayerDataType.Airing, campaignId);
                }

                return;
            }

            // Channels and recordings both fall back to the wrapped object's id and map directly
            // to a single player type.
            if (contentsType == SwimlaneContentType.SwimlaneTypeChannel)
            {
                if (id == null)
                {
                    id = swimlaneItem.SwimlaneObjectAsChannel?.Id;
                }

                StartActivityPlayer(id, PlayerDataType.Channel, campaignId);

                return;
            }

            if (contentsType == SwimlaneContentType.SwimlaneTypeRecording)
            {
                if (id == null)
                {
                    id = swimlaneItem.SwimlaneObjectAsRecording?.Id;
                }

                StartActivityPlayer(id, PlayerDataType.Recording, campaignId);

                return;
            }

            // Reached only when none of the four supported content types matched.
            throw new Java.Lang.IllegalArgumentException("Invalid Swimlane content Type");
        }

        /// <summary>
        /// Plain launch of the terms and conditions screen with an optional campaign id.
        /// </summary>
        public void StartActivityTermsAndConditions(string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(TermsAndConditionsActivity));
            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
            }
            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Plain launch of the terms explanation screen with an optional campaign id.
        /// </summary>
        public void StartActivityTermsExplanation(string campaignId = null)
        {
            var intent = new Intent(_CurrentActivity, typeof(TermsExplanationActivity));
            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
            }
            StartActivityWithIntent(intent);
        }

        #endregion

        #region IOnSuccessListener

        // Called when Firebase successfully received the DynamicLink
        public void OnSuccess(Java.Lang.Object result)
        {
            // Firebase hands back a Java object; anything other than PendingDynamicLinkData is
            // ignored.
            if (!(result is PendingDynamicLinkData))
            {
                return;
            }

            // The inner Link may be null, which HandleDeepLink treats as a request for the home
            // screen.
            var link = (PendingDynamicLinkData) result;
            if (link != null)
            {
                HandleDeepLink(link.Link);
            }
        }

        #endregion

        #region IOnFailureListener

        /// <summary>
        /// A failed dynamic link lookup is only logged; no navigation happens and the intent is not
        /// marked consumed.
        /// </summary>
        public void OnFailure(Java.Lang.Exception e)
        {
            Log.Error(_Tag, "Failed to receive dynamic link with error: " + e);
        }

        #endregion

        #region Private DeepLink methods
        // Check url host
        private bool IsDeepLinkIntent(Intent intent)
        {
            // Null-safe on intent, data and host; any missing part yields false. The host
            // comparison is an exact, case-sensitive string match.
            return intent?.Data?.Host?.Equals(_DeepLinkHost) == true;
        }

        /// <summary>
        /// Registers this instance as both listeners on the Firebase task, so the outcome is
        /// delivered to OnSuccess or OnFailure.
        /// </summary>
        private void HandleDynamicLink(Activity activity)
        {
            if (FirebaseDynamicLinks.Instance != null)
            {
                FirebaseDynamicLinks.Instance.GetDynamicLink(activity.Intent)
                    .AddOnSuccessListener(this)
                    .AddOnFailureListener(this);
            }

            else
            {
                Log.Warn(_Tag, "Firebase not initialized correctly, FirebaseDynamicLinks.Instance is null");
            }
        }

        /// <summary>
        /// Routes a deep link URI to a screen by its last path segment. For example, a path ending
        /// in "livetv" with extid=42 and campaign=abc calls StartActivityLiveTv("42", "abc"). A
        /// null URI goes to home; an unknown segment is logged.
        /// </summary>
        private async Task HandleDeepLink(Uri dataUri)
        {
            if (dataUri == null)
            {
                StartActivityHome(); return;
            }

            string targetPageHost = dataUri.LastPathSegment;
            var queryParameters = dataUri.QueryParameterNames;

            // The campaign parameter is optional and is read once for every target.
            string campaignId = null;
            if (queryParameters != null && queryParameters.Contains(_DeepLinkParameterCampaign))
            {
                campaignId = dataUri.GetQueryParameter(_DeepLinkParameterCampaign);
            }

            switch (targetPageHost)
            {
                // Home accepts an optional category id and swimlane id; either may be absent
                // independently.
                case _DeepLinkTargetHome:
                    string categoryId = null;
                    string swimlaneId = null;
                    if (queryParameters != null && queryParameters.Contains(_DeepLinkParameterCategory))
                    {
                        categoryId = dataUri?.GetQueryParameter(_DeepLinkParameterCategory);
                    }

                    if (queryParameters != null && queryParameters.Contains(_DeepLinkParameterSwimlane))
                    {
                        swimlaneId = dataUri.GetQueryParameter(_DeepLinkParameterSwimlane);
                    }

                    StartActivityHome(categoryId, swimlaneId, campaignId);
                    break;
                // For Live TV and the TV guide, extid is used as the channel to preselect.
                case _DeepLinkTargetLiveTv:
                    string selectedChannelId = null;
                    if (queryParameters != null && queryParameters.Contains(_DeepLinkParameterContentId))
                    {
                        selectedChannelId = dataUri.GetQueryParameter(_DeepLinkParameterContentId);
                    }

                    StartActivityLiveTv(selectedChannelId, campaignId);
                    break;
                case _DeepLinkTargetTvGuide:
                    string channelId = null;
                    if (queryParameters != null && queryParameters.Contains(_DeepLinkParameterContentId))
                    {
                        channelId = dataUri.GetQueryParameter(_DeepLinkParameterContentId);
                    }

                    StartActivityTvGuide(channelId, campaignId);
                    break;
                case _DeepLinkTargetRecordings:
                    StartActivityRecordings(campaignId);
                    break;
                case _DeepLinkTargetMyVideos:
                    StartActivityMyVideos(campaignId);
                    break;
                // The three player targets share one verification routine that differs only in the
                // requested player type.
                case _DeepLinkTargetPlayerChannel:
                    await VerifyPlayerDeepLinkAndStartActivity(dataUri, PlayerDataType.Channel)
                        .ConfigureAwait(false);
                    break;
                case _DeepLinkTargetPlayerAiring:
                    await VerifyPlayerDeepLinkAndStartActivity(dataUri, PlayerDataType.Airing)
                        .ConfigureAwait(false);
                    break;
                case _DeepLinkTargetPlayerRecording:
                    await VerifyPlayerDeepLinkAndStartActivity(dataUri, PlayerDataType.Recording)
                        .ConfigureAwait(false);
                    break;
                // VOD needs a catalog lookup to decide between the movie and episode players
                // before starting.
                case _DeepLinkTargetPlayerVod:
                    await VerifyVodPlayerDeepLinkAndStartActivity(dataUri).ConfigureAwait(false);
                    break;
                // A category link needs the category loaded to choose between subcategories,
                // movies or episodes.
                case _DeepLinkTargetVodCategory:
                    await VerifyVodCategoryDeepLinkAndStartActivity(dataUri).ConfigureAwait(false);
                    break;
                // Unknown targets are only logged, but the intent is still marked consumed below.
                default:
                    Log.Error(_Tag, "Deeplink host(target page) incorrect: " + targetPageHost);
                    break;
            }

            // Marks whatever activity is current at this point as handled, so its next resume does
            // not route the same link again; this runs after every switch branch, including the
            // error branch.
            _CurrentActivity.Intent?.PutExtra(_ExtraConsumed, true);
        }

        /// <summary>
        /// Plays a VOD item from a deep link, defaulting to the movie player. IsVodEpisode switches
        /// it to the episode player when the first variant has a series id. Missing extid is logged
        /// and nothing starts.
        /// </summary>
        private async Task VerifyVodPlayerDeepLinkAndStartActivity(Uri dataUri)
        {
            if (dataUri == null)
            {
                StartActivityHome();
                return;
            }

            var playerDataType = PlayerDataType.Vodmovie;
            var queryParameters = dataUri.QueryParameterNames;

            string campaignId = null;
            if (queryParameters?.Contains(_DeepLinkParameterCampaign) ?? false)
            {
                campaignId = dataUri.GetQueryParameter(_DeepLinkParameterCampaign);
            }

            if (queryParameters?.Contains(_DeepLinkParameterContentId) ?? false)
            {
                string contentId = dataUri.GetQueryParameter(_DeepLinkParameterContentId);
                try
                {
                    // IsVodEpisode throws when the lookup fails or returns no variants; the catch
                    // below logs the message and returns, so no player is started in that case.
                    if (await IsVodEpisode(contentId).ConfigureAwait(false))
                    {
                        playerDataType = PlayerDataType.Vodepisode;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(_Tag, ex.Message);
                    return;
                }

                StartActivityPlayer(contentId, playerDataType, campaignId);
            }
            else
            {
                Log.Error(_Tag, "Player deeplink contained invalid query parameters, query: " + dataUri?.Query);
            }
        }

        private async Task VerifyVodCategoryDeepLinkAndStartActivity(Uri dataUri)
        {
            if (dataUri == null)
            {
                StartActivityHome();
                return;
            }

            var queryParameters = dataUri.QueryParameterNames;

            string campaignId = null;
            if (queryParameters?.Contains(_DeepLinkParameterCampaign) ?? false)
            {
                campaignId = dataUri.GetQueryParameter(_DeepLinkParameterCampaign);
            }

            if (queryParameters?.Contains(_DeepLinkParameterContentId) ?? false)
            {
                string vodCategoryId = dataUri.GetQueryParameter(_DeepLinkParameterContentId);
                // The category lookup always yields a target. A failed load falls through to
                // Subcategories with a null title rather than aborting.
                var (vodNavigationTarget, vodCategoryTitle) =  await GetVodCategoryNavigationTargetAndTitleAsync(vodCategoryId).ConfigureAwait(false);

                StartActivityForVodCategory(vodCategoryId, vodNavigationTarget, vodCategoryTitle, campaignId);
            }
            else
            {
                Log.Error(_Tag, "Player deeplink contained invalid query parameters, query: " + dataUri.Query);
            }
        }

        /// <summary>
        /// Starts channel or recording playback straight from extid. Airings also need a time
        /// parameter, parsed with the pattern yyyyMMddHHmm, and the airing on that channel in that
        /// minute is looked up first. If either value is missing for an airing, or extid is missing
        /// otherwise, the link is logged as invalid.
        /// </summary>
        private async Task VerifyPlayerDeepLinkAndStartActivity(Uri dataUri, PlayerDataType playerDataType)
        {
            var queryParameters = dataUri?.QueryParameterNames;

            // Campaign id is optional
            string campaignId = null;
            if (queryParameters != null && queryParameters.Contains(_DeepLinkParameterCampaign))
            {
                campaignId = dataUri.GetQueryParameter(_DeepLinkParameterCampaign);
            }

            string contentChannelId = null;
            if (queryParameters != null && queryParameters.Contains(_DeepLinkParameterContentId))
            {
                contentChannelId = dataUri?.GetQueryParameter(_DeepLinkParameterContentId);
            }

            // Non-airing types skip the airing lookup; the time parameter is ignored for them.
            if (contentChannelId != null && playerDataType != PlayerDataType.Airing)
            {
                StartActivityPlayer(contentChannelId, playerDataType, campaignId);
            }
            else if (contentChannelId != null && queryParameters != null &&
                     queryParameters.Contains(_DeepLinkParameterTimestamp)
                     && playerDataType == PlayerDataType.Airing)
            {
                var timeString = dataUri?.GetQueryParameter(_DeepLinkParameterTimestamp);
                
                // Parsing uses the invariant culture and exactly 12 digits; a malformed or missing
                // time throws from here, outside the try block below.
                var time = DateTime.ParseExact(timeString, "yyyyMMddHHmm", CultureInfo.InvariantCulture);
                // The channel may come back null when the lookup fails; it is still placed in the
                // query list.
                var channel = await LoadChannelAsync(contentChannelId).ConfigureAwait(false);

                var channels = new List<IChannel> {channel};
                var airingsList = new List<IAiring>();
                // Queries a one-minute window: for a parsed time T the range runs from T to T plus
                // one minute, so only airings overlapping that minute are expected.
                var @params = new GetAiringsParameters
                {
                    Channels = channels,
                    DateTimeRange =
                        new ComparableBoundsCheckableRange<DateTime>(time, time.AddMinutes(1))
                };

                // A false answer is only reported; the command is still executed afterwards.
                if (!GetAiringsExecutionCapable.CanExecute(@params))
                {
                    ExceptionReportingService.LogCantExecute(_Tag, "GetAirings");
                }

                try
                {
                    var retrievedAiringsObservable = GetAiringsCommand.Execute(@params);

                    if (retrievedAiringsObservable != null)
                    {
                        // Each emitted chunk is appended. On completion the first collected airing
                        // decides what plays; errors are only reported and start nothing.
                        AiringSubscriptions.Add(retrievedAiringsObservable?.Subscribe(new Observer<IResult<ICollection<IAiring>>>(airingsChunk =>
                                {
                                    if (airingsChunk.IsSuccessful && airingsChunk.Result != null)
                                    {
                                        // Concat builds a new list per chunk; the order of chunks
                                        // is kept, so the first airing received stays first.
                                        airingsList = airingsList.Concat(airingsChunk.Result).ToList();
                                    }
                                },
                                () =>
                                {
                                    var firstAiringInList = airingsList.FirstOrDefault();
                                    var airingId = firstAiringInList?.Id;

                                    // When the found airing is on air right now, playback switches
                                    // to the channel id and Channel player type. The captured
                                    // playerDataType parameter is reassigned here.
                                    if (firstAiringInList != null && firstAiringInList.IsAiringNow)
                                    {
                                        // Airing is NOW, start channel playback to ensure we are not missing out on content
                                        airingId = contentChannelId;
                                        playerDataType = PlayerDataType.Channel;
                                    }

                                    // An empty result leaves airingId null, in which case no
                                    // player is started.
                                    if (airingId != null)
                                    {
                                        StartActivityPlayer(airingId, playerDataType, campaignId);
                                    }

                                    // Clear disposes every subscription held in the composite,
                                    // including this one, once the lookup has completed.
                                    AiringSubscriptions.Clear();
                                },
                                error =>
                                {
                                    ExceptionReportingService.LogException(error, _Tag, "GetAiringsObservable",
                                        ReportingOrigin.NavigationService);
                                })));
                    }
                }
                catch (Exception ex)
                {
                    // Catches synchronous exceptions from executing the command or subscribing.
                    ExceptionReportingService.LogException(ex, _Tag, "LoadChannel",
                        ReportingOrigin.NavigationService);
                }
            }
            else
            {
                Log.Error(_Tag, "Player deeplink contained invalid query parameters, query: " + dataUri?.Query);
            }
        }

        /// <summary>
        /// Returns null for a null activity or a missing intent; otherwise the intent action.
        /// </summary>
        private string GetAction(Activity activity)
        {
            if (activity == null)
            {
                return null;
            }

            return activity.Intent?.Action;
        }

        /// <summary>
        /// Source of the URI for the direct deep link path in OnActivityResumed; null activity or
        /// intent yields null, which HandleDeepLink treats as home.
        /// </summary>
        private Uri GetData(Activity activity)
        {
            if (activity == null)
            {
                return null;
            }

            return activity.Intent?.Data;
        }

        #endregion

        #region Private helper methods

        /// <summary>
        /// Resolves the player activity type from the data type, puts the content id and campaign
        /// extras, and sends the intent through the main-thread launcher.
        /// </summary>
        private void StartPlayer(string contentId, PlayerDataType playerDataType, string campaignId = null)
        {
            var targetActivity = PlayerDataTypeToActivityTypeMapper.Map(playerDataType);

            var intent = new Intent(_CurrentActivity, targetActivity);
            intent.PutExtra(_ExtraPlayerDataId, contentId);
            if (campaignId != null)
            {
                intent.PutExtra(_ExtraCampaignId, campaignId);
                intent.PutExtra(_ExtraCampaignTarget, PushNotificationTarget.Player);
            }

            // ReorderToFront brings an existing instance of the player activity forward instead of
            // stacking a second one.
            intent.AddFlags(ActivityFlags.ReorderToFront);
            StartActivityWithIntent(intent);
        }

        /// <summary>
        /// Converts the string id to a VOD id and loads it; true when the first variant has a
        /// series id. A failed result, or a missing or empty variant list (including a null
        /// result), throws TaskCanceledException for the caller to catch.
        /// </summary>
        private async Task<bool> IsVodEpisode(string contentId)
        {
            var vodResult = await VodServices.GetVOD(VodIdStringToIVodIdConverter.Convert(contentId)).ConfigureAwait(false);
            if(vodResult != null && !vodResult.IsSuccessful) throw new TaskCanceledException("GetVOD unsuccessful");
            if(vodResult?.Result?.Variants == null || !vodResult.Result.Variants.Any()) { throw new TaskCanceledException("No VOD variants available"); }

            // Only the first variant is inspected; other variants do not influence the decision.
            return vodResult.Result.Variants.FirstOrDefault()?.SeriesId != null;
        }

        /// <summary>
        /// Leaf categories become Episodes when their template layout name is exactly "Series_1"
        /// and Movies otherwise. Non-leaf or unloaded categories become Subcategories. The category
        /// title is returned alongside in every case.
        /// </summary>
        private async Task<Tuple<VodNavigationTarget, string>> GetVodCategoryNavigationTargetAndTitleAsync(string contentId)
        {
            var category = await LoadCategoryAsync(contentId).ConfigureAwait(false);
            var vodCategoryTitle = category?.Title;

            if (category?.IsLeaf == true)
            {
                var uiLayoutName = ConvertToTemplatedCategory(category)?.UILayoutName;
                // A leaf that is not a TemplatedCategory has no layout name and therefore falls to
                // Movies.
                if (uiLayoutName != null && uiLayoutName.Equals("Series_1"))
                {
                    return new Tuple<VodNavigationTarget, string>(VodNavigationTarget.Episodes, vodCategoryTitle);
                }
                else
                {
                    return new Tuple<VodNavigationTarget, string>(VodNavigationTarget.Movies, vodCategoryTitle);
                }
            }
            else
            {
                return new Tuple<VodNavigationTarget, string>(VodNavigationTarget.Subcategories, vodCategoryTitle);
            }
        }

        /// <summary>
        /// Loads a category filtered by the segments from the segment provider. A failed result is
        /// reported via HandleError and yields null.
        /// </summary>
        private async Task<ICategory> LoadCategoryAsync(string categoryId)
        {
            var filterSegments = await SegmentProvider.GetValue().ConfigureAwait(false);
            var getCategoryResult = await VodServices.GetCategory(categoryId, filterSegments).ConfigureAwait(false);

            if (!getCategoryResult.IsSuccessful)
            {
                HandleError(getCategoryResult.Error, nameof(LoadCategoryAsync));
                return null;
            }

            return getCategoryResult?.Result;
        }
        
        /// <summary>
        /// Returns null when the category is not a TemplatedCategory.
        /// </summary>
        private TemplatedCategory ConvertToTemplatedCategory(ICategory cat)
        {
            return cat as TemplatedCategory;
        }

        /// <summary>
        /// Forwards a failed service result to the exception reporting service, tagged with the
        /// calling method's name.
        /// </summary>
        private void HandleError(Error error, string methodName)
        {
            ExceptionReportingService.LogCcError(error, _Tag, methodName);
        }

        /// <summary>
        /// Returns null for a null id, an unsuccessful result, or a missing channel; otherwise the
        /// loaded channel.
        /// </summary>
        private async Task<IChannel> LoadChannelAsync(string contentId)
        {
            if (contentId == null)
            {
                return null;
            }

            var getChannelResult = await ChannelService.GetChannel(contentId).ConfigureAwait(false);
            var channel = getChannelResult?.Result;

            // Because && binds tighter than ||, this reads as (a result exists and failed) or (no
            // channel), so a null result also returns null through the channel check.
            if (getChannelResult != null && !getChannelResult.IsSuccessful || channel == null)
            {
                return null;
            }

            return channel;
        }
        #endregion
    }
}
