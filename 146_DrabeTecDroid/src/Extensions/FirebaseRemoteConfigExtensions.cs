/*
 * Wraps Firebase Remote Config for the app. Configure applies default settings and the in-app XML
 * defaults, then fetches and activates remote values, and the other extension methods each read
 * one key. Each boolean flag is read from the config only on its first call and then kept in a
 * static nullable field for the rest of the process, so later fetches do not change it. The two
 * URL getters read the config on every call instead. Configure should therefore complete before
 * any flag is first read; otherwise that flag stays at whatever defaults or previously active
 * values were present then.
 */
using Android.Net;
using Firebase.RemoteConfig;
using System;
using System.Threading.Tasks;
using Uri = Android.Net.Uri;

namespace DrabeTec.Droid.Extensions
{
    public static class FirebaseRemoteConfigExtensions
    {
        /// <summary>
        /// These key strings must match the parameter names in the Remote Config project and in the
        /// remote_config_defaults XML resource; a key found in neither reads as false from
        /// GetBoolean or as an empty string from GetString.
        /// </summary>
        private const string KeyHeartbeatBanner = "is_heartbeat_banner_enabled";
        private const string KeyIsInteractivePlayerEnabled = "is_interactive_player_enabled";
        private const string KeyIsRecordingsTabEnabled = "is_recordings_tab_enabled";
        private const string KeyIsMyVideosTabEnabled = "is_my_videos_tab_enabled";
        private const string KeyIsDownloadToGoEnabled = "is_download_to_go_enabled";
        private const string KeyIsSearchEnabled = "is_search_tab_enabled";
        private const string KeyIsExploreEnabled = "is_explore_tab_enabled";
        private const string KeyIsThirdPartyConsentEnabled = "is_third_party_consent_enabled";
        private const string KeyUseChromecastDashPlayer = "use_chromecast_dash_player";
        private const string KeyMyBellelinConsentUrl = "mybellelin_consent_url";
        private const string KeyIsMultiAudioAndSubtitleForVodDownloadsEnabled = "is_multi_audio_and_subtitle_for_vod_downloads_enabled";
        private const string KeyIsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = "is_multi_audio_and_subtitle_for_recordings_airings_channels_enabled";
        private const string KeyNewAppStoreUrlForMigration = "new_app_store_url_for_migration";

        /// <summary>
        /// Per-flag caches, where null means the flag has not been read yet. Only their own getters
        /// assign them, and nothing here sets them back to null.
        /// </summary>
        private static bool? _HeartbeatBannerEnabled = null;
        private static bool? _InteractivePlayerEnabled = null;
        private static bool? _RecordingsTabEnabled = null;
        private static bool? _MyVideosTabEnabled = null;
        private static bool? _DownloadToGoEnabled = null;
        private static bool? _SearchTabEnabled = null;
        private static bool? _ExploreTabEnabled = null;
        private static bool? _ThirdPartyConsentEnabled = null;
        private static bool? _UseChromecastDashPlayer = null;
        private static bool? _MultiAudioAndSubtitleForVodDownloadsEnabled = null;
        private static bool? _MultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = null;
        private static Uri _MyBellelinConsentUrl = null;
        private static Uri _NewAppStoreUrlForMigration = null;

        public static async Task Configure(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            // A builder with no options set keeps the library's default settings, including its
            // default minimum fetch interval.
            var configSettings = new FirebaseRemoteConfigSettings.Builder().Build();
            // These two calls are awaited, so settings and defaults are fully applied before the
            // fetch below starts.
            await firebaseRemoteConfig.SetConfigSettingsAsync(configSettings);
            // Awaiting the defaults before fetching means every key has a defined value even if
            // the fetch below fails.
            await firebaseRemoteConfig.SetDefaultsAsync(Resource.Xml.remote_config_defaults);
            // Any exception from the fetch is swallowed, so Configure still completes when offline
            // and the config keeps its defaults and any previously activated values.
            try
            {
                // With ConfigureAwait(false), Activate may run on a thread-pool thread rather than
                // on the caller's context.
                await firebaseRemoteConfig.FetchAsync()
                    .ConfigureAwait(false);
                // Fetched values become visible to the getters only after activation; before that
                // they return defaults or older active values.
                firebaseRemoteConfig.Activate();
            }
            catch (Exception)
            {
                // Do nothing when fetch failed
            }
        }

        public static bool IsHeartbeatBannerEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var isHeartbeatBannerEnabled = _HeartbeatBannerEnabled ?? 
                                           false;
            // The first call reads the key and stores the result, and later calls never touch the
            // config again. For example, true on the first call stays true even if a later fetch
            // sets the key to false.
            if (!_HeartbeatBannerEnabled.HasValue)
            {
                isHeartbeatBannerEnabled = firebaseRemoteConfig.GetBoolean(KeyHeartbeatBanner);
                _HeartbeatBannerEnabled = isHeartbeatBannerEnabled;
            }
            return _HeartbeatBannerEnabled ?? false;
        }

        /// <summary>
        /// This flag uses the same read-once rule with its own field and key, so reading one flag
        /// does not fill in any other.
        /// </summary>
        public static bool IsInteractivePlayerEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var isInteractivePlayerEnabled = _InteractivePlayerEnabled ?? false;
            if (!_InteractivePlayerEnabled.HasValue)
            {
                isInteractivePlayerEnabled = firebaseRemoteConfig.GetBoolean(KeyIsInteractivePlayerEnabled);
                _InteractivePlayerEnabled = isInteractivePlayerEnabled;
            }
            return _InteractivePlayerEnabled ?? false;
        }

        /// <summary>
        /// Because each flag is pinned at its own first read, two flags read before and after
        /// Configure can reflect different config states within the same run.
        /// </summary>
        public static bool IsRecordingsTabEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var enabled = _RecordingsTabEnabled ?? false;
            if (!_RecordingsTabEnabled.HasValue)
            {
                enabled = firebaseRemoteConfig.GetBoolean(KeyIsRecordingsTabEnabled);
                _RecordingsTabEnabled = enabled;
            }
            return _RecordingsTabEnabled ?? false;
        }

        /// <summary>
        /// The My Videos tab flag follows the same cached read, keyed by is_my_videos_tab_enabled.
        /// </summary>
        public static bool IsMyVideosTabEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var enabled = _MyVideosTabEnabled ?? false;
            if (!_MyVideosTabEnabled.HasValue)
            {
                enabled = firebaseRemoteConfig.GetBoolean(KeyIsMyVideosTabEnabled);
                _MyVideosTabEnabled = enabled;
            }
            return _MyVideosTabEnabled ?? false;
        }

        /// <summary>
        /// The download-to-go flag follows the same pattern; when the key is missing it reads as
        /// false and is then cached as false.
        /// </summary>
        public static bool IsDownloadToGoEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var enabled = _DownloadToGoEnabled ?? false;
            if (!_DownloadToGoEnabled.HasValue)
            {
                enabled = firebaseRemoteConfig.GetBoolean(KeyIsDownloadToGoEnabled);
                _DownloadToGoEnabled = enabled;
            }
            return _DownloadToGoEnabled ?? false;
        }

        /// <summary>
        /// The search tab flag is cached after its first read exactly like the others.
        /// </summary>
        public static bool IsSearchTabEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var enabled = _SearchTabEnabled ?? false;
            if (!_SearchTabEnabled.HasValue)
            {
                enabled = firebaseRemoteConfig.GetBoolean(KeyIsSearchEnabled);
                _SearchTabEnabled = enabled;
            }
            return _SearchTabEnabled ?? false;
        }

        /// <summary>
        /// The explore tab flag is cached after its first read exactly like the others.
        /// </summary>
        public static bool IsExploreTabEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var enabled = _ExploreTabEnabled ?? false;
            if (!_ExploreTabEnabled.HasValue)
            {
                enabled = firebaseRemoteConfig.GetBoolean(KeyIsExploreEnabled);
                _ExploreTabEnabled = enabled;
            }
            return _ExploreTabEnabled ?? false;
        }
        
        /// <summary>
        /// The consent flag is cached on first read, so the consent flow sees one fixed value for
        /// the whole process.
        /// </summary>
        public static bool IsThirdPartyConsentEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var isConsentEnabled = _ThirdPartyConsentEnabled ?? false;
            if (!_ThirdPartyConsentEnabled.HasValue)
            {
                isConsentEnabled = firebaseRemoteConfig.GetBoolean(KeyIsThirdPartyConsentEnabled);
                _ThirdPartyConsentEnabled = isConsentEnabled;
            }
            return _ThirdPartyConsentEnabled ?? false;
        }

        /// <summary>
        /// The multi-audio and subtitle flag for VOD downloads is read once from its own key and
        /// then cached.
        /// </summary>
        public static bool IsMultiAudioAndSubtitleForVodDownloadsEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var isMultiAudioAndSubtitleForVodDownloadsEnabled = _MultiAudioAndSubtitleForVodDownloadsEnabled ?? false;
            if (!_MultiAudioAndSubtitleForVodDownloadsEnabled.HasValue)
            {
                isMultiAudioAndSubtitleForVodDownloadsEnabled = firebaseRemoteConfig.GetBoolean(KeyIsMultiAudioAndSubtitleForVodDownloadsEnabled);
                _MultiAudioAndSubtitleForVodDownloadsEnabled = isMultiAudioAndSubtitleForVodDownloadsEnabled;
            }
            return _MultiAudioAndSubtitleForVodDownloadsEnabled ?? false;
        }
        
        /// <summary>
        /// The multi-audio and subtitle flag for recordings, airings and channels is cached
        /// separately from the VOD downloads flag, so the two can differ.
        /// </summary>
        public static bool IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = _MultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled ?? false;
            if (!_MultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled.HasValue)
            {
                isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = firebaseRemoteConfig.GetBoolean(KeyIsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled);
                _MultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled;
            }
            return _MultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled ?? false;
        }

        /// <summary>
        /// Whether to use the Chromecast DASH player is also read once and then fixed for the
        /// process.
        /// </summary>
        public static bool UseChromecastDashPlayer(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var isCastDashPlayerEnabled = _UseChromecastDashPlayer ?? false;
            if (!_UseChromecastDashPlayer.HasValue)
            {
                isCastDashPlayerEnabled = firebaseRemoteConfig.GetBoolean(KeyUseChromecastDashPlayer);
                _UseChromecastDashPlayer = isCastDashPlayerEnabled;
            }
            return _UseChromecastDashPlayer ?? false;
        }
        
        /// <summary>
        /// Unlike the flags, this reads the config on every call and so follows the latest
        /// activated value. An empty or missing key yields Uri.Empty rather than null, so callers
        /// can test for Uri.Empty instead of null.
        /// </summary>
        public static Uri GetMyBellelinConsentUrl(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var myBellelinConsentUrl = firebaseRemoteConfig.GetString(KeyMyBellelinConsentUrl);
            var uri = string.IsNullOrEmpty(myBellelinConsentUrl) ? 
                        Uri.Empty : 
                        Uri.Parse(myBellelinConsentUrl);
            _MyBellelinConsentUrl = uri;
            return uri;
        }

        /// <summary>
        /// Uses the same read-every-call logic and Uri.Empty fallback as the consent URL, but for
        /// the migration store key.
        /// </summary>
        public static Uri GetNewAppStoreUrlForMigration(this FirebaseRemoteConfig firebaseRemoteConfig)
        {
            var newAppStoreUrlForMigration = firebaseRemoteConfig.GetString(KeyNewAppStoreUrlForMigration);
            var uri = string.IsNullOrEmpty(newAppStoreUrlForMigration) ? 
                        Uri.Empty : 
                        Uri.Parse(newAppStoreUrlForMigration);
            _NewAppStoreUrlForMigration = uri;
            return uri;
        }
    }
}
