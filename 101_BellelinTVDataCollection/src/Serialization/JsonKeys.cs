/*
 * Collects the JSON property names used when data collection messages are written, as compile-time
 * string constants, so that serialization code shares one spelling per key. The class holds only
 * constants. Most values are lowercase snake_case, the first group is camelCase, and some constant
 * names differ from their strings, so read the value rather than deriving it from the name.
 */
namespace Bellelin.TV.DataCollection.Serialization
{
    /// <summary>
    /// Container for all permforamnce data collection relevant keys in JSON.
    /// </summary>
    internal class JsonKeys
    {
        /// <summary>
        /// Message, CreatedDateTime, LastSentDateTime and SendStatus use camelCase strings such as
        /// lastSent, unlike every key after them.
        /// </summary>
        internal const string Message = "message";
        internal const string CreatedDateTime = "created";
        internal const string LastSentDateTime = "lastSent";
        internal const string SendStatus = "sendStatus";

        /// <summary>
        /// Each string below is written as-is as a JSON property name, so changing one changes the
        /// JSON produced. Because these are const, each value is also copied at compile time into
        /// every place that uses it.
        /// </summary>
        internal const string Action = "action";
        internal const string ActionType = "action_type";
        internal const string CallLetter = "call_letter";
        internal const string Category = "category";
        internal const string ChannelName = "channel_name";
        internal const string ChannelIdentifier = "channel_identifier";
        internal const string ChannelExternalIdentifier = "channel_external_identifier";
        /// <summary>
        /// These two keep the uppercase suffixes APP and CC, which makes them the only keys in the
        /// snake_case groups with capital letters.
        /// </summary>
        internal const string ClientSoftwareVersionApp = "client_software_version_APP";
        internal const string ClientSoftwareVersionCommonCode = "client_software_version_CC";
        internal const string ClientType = "client_type";
        internal const string CompanyLocationName = "company_location_name";
        internal const string CompanySite = "company_site";
        internal const string ConsecutivePlayoutIndicator = "consecutive_playout_indicator";
        internal const string CurrencyUnit = "currency_unit";
        internal const string DeviceIdentifier = "device_identifier";
        internal const string DeviceName = "device_name";
        internal const string EpisodeNumber = "episode_number";
        /// <summary>
        /// EpochTime and EventTime are separate keys, epoch_time and event_time, listed among the
        /// episode keys.
        /// </summary>
        internal const string EpochTime = "epoch_time";
        internal const string EpisodeTitle = "episode_title";
        internal const string EventCounter = "event_counter";
        internal const string EventTime = "event_time";
        internal const string ExternalId = "external_id";
        internal const string Genre = "genre";
        internal const string GroupTitle = "group_title";
        /// <summary>
        /// The string is abbreviated: HardwareType writes hw_type, not hardware_type.
        /// </summary>
        internal const string HardwareType = "hw_type";
        internal const string HouseholdIdentifier = "household_identifier";
        internal const string IpAddress = "ip_address";
        internal const string ItemType = "item_type";
        internal const string SeriesIndicator = "series_indicator";
        internal const string InvocationPoint = "invocation_point";
        internal const string LanguageAudio = "language_audio";
        internal const string LanguageInterface = "language_interface";
        internal const string LanguageShop = "language_shop";
        internal const string LanguageSubtitles = "language_subtitles";
        internal const string MacAddress = "mac_address";
        internal const string MetricCounter = "metric_counter";
        internal const string OAuth2ClientId = "oauth2_client_id";
        /// <summary>
        /// OSVersion is written out in full in the JSON as operating_system_version.
        /// </summary>
        internal const string OSVersion = "operating_system_version";
        internal const string Preview = "preview";
        internal const string ProgramCategory = "program_category";
        internal const string ProgramDuration = "program_duration";
        internal const string ProgramReferenceNumber = "program_reference_number";
        internal const string ProgramSubCategory = "program_sub_category";
        internal const string ProgramTitle = "program_title";
        internal const string QualityProfile = "quality_profile";
        internal const string RentalCost = "rental_cost";
        internal const string Resolution = "resolution";
        internal const string ScreenMode = "screen_mode";
        internal const string ScheduledTrailIdentifier = "scheduled_trail_identifier";
        internal const string SeriesNumber = "series_number";
        internal const string SeriesTitle = "series_title";
        internal const string StartTime = "start_time";
        internal const string StreamAdaptivityIndicator = "stream_adaptivity_indicator";
        internal const string StreamContentUrl = "stream_content_url";
        internal const string StreamControlProtocol = "stream_control_protocol";
        internal const string StreamMode = "stream_mode";
        internal const string SubscriberType = "subscriber_type";
        internal const string SubType = "sub_type";
        internal const string SuperGenre = "super_genre";
        internal const string TimePosition = "time_position";
        internal const string Type = "type";
        internal const string ViewingDuration = "viewing_duration";
        internal const string ViewingIdentifier = "viewing_identifier";
        /// <summary>
        /// All four VOD keys share the vod_ prefix; for example, VodType writes vod_type.
        /// </summary>
        internal const string VodExternalIdentifier = "vod_external_identifier";
        internal const string VodItemIdentifier = "vod_item_identifier";
        internal const string VodTitle = "vod_title";
        internal const string VodType = "vod_type";

        /// <summary>
        /// Both quota keys use the spelling quotum in name and value, and that string is what
        /// appears in the JSON.
        /// </summary>
        internal const string AllowedQuotum = "allowed_quotum";
        internal const string UsedQuotum = "used_quotum";

        /// <summary>
        /// The D2Go prefix exists only in the constant names. For example, D2GoHandlingResult
        /// writes handling_result and D2GoHandling writes plain handling.
        /// </summary>
        internal const string D2GoHandling = "handling";
        internal const string D2GoHandlingResult = "handling_result";
        internal const string D2GoHandlingFailureCause = "handling_failure_cause";
        internal const string D2GoHandlingDuration = "handling_duration";

        /// <summary>
        /// AppName and AppIdentifier keep the app_ prefix in their strings, while
        /// ForegroundedDuration writes foregrounded_duration.
        /// </summary>
        internal const string AppName = "app_name";
        internal const string AppIdentifier = "app_identifier";
        internal const string ForegroundedDuration = "foregrounded_duration";

        /// <summary>
        /// ErrorType through ErrorMessage all begin with error_. ViewingType and VideoType follow
        /// as viewing_type and video_type.
        /// </summary>
        internal const string ErrorType = "error_type";
        internal const string ErrorCode = "error_code";
        internal const string ErrorKey = "error_key";
        internal const string ErrorMessage = "error_message";
        internal const string ViewingType = "viewing_type";
        internal const string VideoType = "video_type";
    }
}
