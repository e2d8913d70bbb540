/*
 * Navigation contract in which each method starts one kind of screen. Apart from
 * StartActivityWithIntent, every method takes an optional campaign identifier defaulting to null,
 * so callers pass it only when a screen is opened from a campaign. Other optional parameters
 * likewise default to null or false, keeping plain calls short.
 */
using Android.App;
using Android.Content;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;

namespace DrabeTec.Droid.Services.Navigation
{
    /// <summary>
    /// By extending Application.IActivityLifecycleCallbacks, an implementation can be registered
    /// with the Android Application and be notified as activities move through their lifecycle.
    /// </summary>
    public interface INavigationService : Application.IActivityLifecycleCallbacks
    {   
        void StartActivityWithIntent(Intent intent);
        void StartActivityHome(string categoryId = null, string swimlaneId = null, string campaignId = null);
        void StartActivityTvGuide(string selectedChannelId, string campaignId = null);
        void StartActivityLiveTv(string selectedChannelId, string campaignId = null);
        void StartActivityRecordings(string campaignId = null);
        void StartActivityMyVideos(string campaignId = null, bool goToDownloadsTab = false);
        /// <summary>
        /// Player screens need the content id plus a PlayerDataType; the interactive variant also
        /// takes a game id and an account key before the campaign identifier.
        /// </summary>
        void StartActivityPlayer(string contentId, PlayerDataType playerDataType, string campaignId = null);
        void StartActivityInteractivePlayer(string contentId, PlayerDataType playerDataType, string interactivePlayerGameId, string interactivePlayerAccountKey, string campaignId = null);
        void StartActivitySeriesDetailsFromRecordingId(string recordingId, bool shouldScrollToPlannedRecordings = false, string campaignId = null);
        void StartActivitySettings(string campaignId = null);
        void StartActivityLogin(string campaignId = null);
        void StartActivityForSwimlaneItem(SwimlaneItem swimlaneItem, string campaignId = null);
        /// <summary>
        /// Its optional campaign parameter is spelled campaingId, so named arguments must use that
        /// spelling.
        /// </summary>
        void StartActivityForVodCategory(string vodCategoryId, VodNavigationTarget vodNavigationTarget, string vodCategoryTitle, string campaingId = null);
        void StartActivityTermsAndConditions(string campaignId = null);
        void StartActivityTermsExplanation(string campaignId = null);
    }
}
