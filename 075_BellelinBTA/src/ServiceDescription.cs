namespace Bellelin.BTA
{
    using System;
    using Core.HTTP1_1;

    /// <summary>
    /// A container class providing constant descriptive values of the Service.
    /// </summary>
    internal static class ServiceDescription
    {
        /// <summary>
        /// Each path here is relative, with no leading slash, so it is meant to be joined to a base
        /// address that ends in a slash. Each _Uri constant pairs by name prefix with a _Method
        /// field further down, and both must change together.
        /// </summary>
        internal const string GetAccountInfo_Uri = "broker/bta/getAccountInfo";
        internal const string UpdateAccountInfo_Uri = "broker/bta/updateAccountInfo";
        internal const string GetActivated_Uri = "broker/bta/getActivated";
        internal const string Activate_Uri = "broker/bta/activate";
        internal const string Inactivate_Uri = "broker/bta/inactivate";
        /// <summary>
        /// AutoConfig is sent as POST although its name reads like a query. See AutoConfig_Method.
        /// </summary>
        internal const string AutoConfig_Uri = "broker/bta/autoConfig";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetAutoSuggest(String, GetAutoSuggest_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetAutoSuggest_Uri = "broker/bta/getAutoSuggest";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetBatch(String, GetBatch_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetBatch_Uri = "broker/bta/batch";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.SetChannelNumbering(String, SetChannelNumbering_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string SetChannelNumbering_Uri = "broker/bta/setChannelNumbering";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.DeleteChannelNumbering(String, DeleteChannelNumbering_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string DeleteChannelNumbering_Uri = "broker/bta/deleteChannelNumbering";
        /// <summary>
        /// The watch-session paths sit under broker/csc with a csc name prefix, not under
        /// broker/bta like the rest, so their base segment must not be rewritten along with the
        /// others.
        /// </summary>
        internal const string StartWatch_Uri = "broker/csc/cscStartWatch";
        internal const string RefreshWatch_Uri = "broker/csc/cscRefreshWatch";
        internal const string StopWatch_Uri = "broker/csc/cscStopWatch";
        internal const string CheckWatch_Uri = "broker/csc/cscCheckWatch";
        /// <summary>
        /// GetConsents is a GET and SetConsent is a POST, matching the read and write split used
        /// throughout this table.
        /// </summary>
        internal const string GetConsents_Uri = "broker/bta/getConsents";
        internal const string SetConsent_Uri = "broker/bta/setConsent";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetCredits(String, GetCredits_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetCredits_Uri = "broker/bta/getCredits";
        /// <summary>
        /// The device registration paths use GET for listing and POST for register, unregister and
        /// update.
        /// </summary>
        internal const string GetDeviceRegistrations_Uri = "broker/bta/getDeviceRegistrations";
        internal const string RegisterDevice_Uri = "broker/bta/registerDevice";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.UnregisterDevice(String, UnregisterDevice_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string UnregisterDevice_Uri = "broker/bta/unregisterDevice";
        internal const string UpdateDevice_Uri = "broker/bta/updateDevice";
        internal const string GetDeviceList_Uri = "broker/bta/getDeviceList";
        /// <summary>
        /// The path segment is spelled DRM in upper case while the constant name uses Drm. Server
        /// paths may be case-sensitive, so the string is kept exactly as written.
        /// </summary>
        internal const string GetDrmClientRegistrations_Uri = "broker/bta/getDRMClientRegistrations";
        internal const string RegisterDrmClient_Uri = "broker/bta/registerDRMClient";
        internal const string UnregisterDrmClient_Uri = "broker/bta/unregisterDRMClient";
        internal const string UpdateDrmClientRegistration_Uri = "broker/bta/updateDRMClientRegistration";
        internal const string CheckEntitlement_Uri = "broker/bta/checkEntitlement";
        /// <summary>
        /// The path segment ends in URL in upper case while the constant is named GetUrl.
        /// GetUrl_Method is POST even though the name starts with Get.
        /// </summary>
        internal const string GetUrl_Uri = "broker/bta/getURL";
        internal const string GetDetails_Uri = "broker/bta/getDetails";
        internal const string GetCategories_Uri = "broker/bta/getCategories";
        internal const string GetChannels_Uri = "broker/bta/getChannels";
        internal const string GetServerList_Uri = "broker/bta/getServerList";
        internal const string GetGlobalData_Uri = "broker/bta/getGlobalData";
        internal const string GetDeltaEPG_Uri = "broker/bta/getDeltaEPG";
        internal const string CheckAvailableDeltaEPG_Uri = "broker/bta/checkAvailableDeltaEPG";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetInterface(String, GetInterface_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetInterface_Uri = "broker/bta/getInterface";
        /// <summary>
        /// LastSearches and GetLastSearches are separate constants with separate paths,
        /// lastSearches and getLastSearches, each with its own GET method entry.
        /// </summary>
        internal const string LastSearches_Uri = "broker/bta/lastSearches";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetNte2Hub(String, GetNte2Hub_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetNte2Hub_Uri = "broker/bta/getNte2Hub";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetNte2Swimlane(String, GetNte2Swimlane_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetNte2Swimlane_Uri = "broker/bta/getNte2Swimlane";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.SetOnTopFavourites(String, SetOnTopFavourites_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string SetOnTopFavourites_Uri = "broker/bta/setOnTopFavourites";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.DeleteOnTopFavourites(String, DeleteOnTopFavourites_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string DeleteOnTopFavourites_Uri = "broker/bta/deleteOnTopFavourites";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetOnTopFavourites(String, GetOnTopFavourites_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetOnTopFavourites_Uri = "broker/bta/getOnTopFavourites";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetProfileWizard(String, GetProfileWizard_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetProfileWizard_Uri = "broker/bta/getProfileWizard";
        /// <summary>
        /// GetReco and GetTastes are both GET. Their paths keep the short forms reco and tastes.
        /// </summary>
        internal const string GetReco_Uri = "broker/bta/getReco";
        internal const string GetTastes_Uri = "broker/bta/getTastes";
        internal const string GetRecordingList_Uri = "broker/bta/getRecordingList";
        internal const string AddRecording_Uri = "broker/bta/addRecording";
        internal const string UpdateRecording_Uri = "broker/bta/updateRecording";
        internal const string DeleteRecordings_Uri = "broker/bta/deleteRecordings";
        internal const string StopRecording_Uri = "broker/bta/stopRecording";
        internal const string DuplicateRecording_Uri = "broker/bta/duplicateRecording";
        internal const string GetRecordingQuota_Uri = "broker/bta/getRecordingQuota";
        /// <summary>
        /// The constant is named GetRental, but the path it points to is getRentedItems.
        /// </summary>
        internal const string GetRental_Uri = "broker/bta/getRentedItems";
        internal const string ItemRental_Uri = "broker/bta/itemRental";
        internal const string GetRentalHistory_Uri = "broker/bta/getRentalHistory";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetLastSearches(String, GetLastSearches_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetLastSearches_Uri = "broker/bta/getLastSearches";
        /// <summary>
        /// DoSearch and Search point to two distinct paths, and both are sent as GET.
        /// </summary>
        internal const string DoSearch_Uri = "broker/bta/doSearch";
        internal const string Search_Uri = "broker/bta/search";
        internal const string GetSeriesRecordingList_Uri = "broker/bta/getSeriesRecordingList";
        internal const string AddSeriesRecording_Uri = "broker/bta/addSeriesRecording";
        internal const string UpdateSeriesRecording_Uri = "broker/bta/updateSeriesRecording";
        /// <summary>
        /// The constant name is plural, DeleteSeriesRecordings, but the path is singular,
        /// deleteSeriesRecording, unlike the plural deleteRecordings path for single recordings.
        /// </summary>
        internal const string DeleteSeriesRecordings_Uri = "broker/bta/deleteSeriesRecording";
        internal const string DuplicateSeriesRecording_Uri = "broker/bta/duplicateSeriesRecording";
        /// <summary>
        /// This holds an interface version string, not a request path, and it has no paired method
        /// entry.
        /// </summary>
        internal const string BTAInterfaceVersion = "5.7.4";
        /// <summary>
        /// These two XML media types are kept side by side. They are the only content types
        /// declared in this class.
        /// </summary>
        internal const string ContentTypeXml = "application/xml";
        internal const string ContentTypeTextXml = "text/xml";
        /// <summary>
        /// Both session calls are sent as POST. See RegisterSession_Method and
        /// VerifySession_Method.
        /// </summary>
        internal const string RegisterSession_Uri = "broker/bta/registerSession";
        internal const string VerifySession_Uri = "broker/bta/verifySession";
        internal const string GetShowCase_Uri = "broker/bta/getShowCase";
        /// <summary>
        /// All social calls follow one rule: reads are GET and every link, unlink, update and add
        /// call is POST.
        /// </summary>
        internal const string GetSocial_Uri = "broker/bta/getSocial";
        internal const string GetFriends_Uri = "broker/bta/getFriends";
        internal const string GetSocialNetworks_Uri = "broker/bta/getSocialNetworks";
        internal const string LinkSocialNetworks_Uri = "broker/bta/linkSocialNetworks";
        internal const string UnlinkSocialNetworks_Uri = "broker/bta/unlinkSocialNetworks";
        internal const string UpdateSocialNetworks_Uri = "broker/bta/updateSocialNetworks";
        internal const string AddSocialReco_Uri = "broker/bta/addSocialReco";
        internal const string AddSocialRating_Uri = "broker/bta/addSocialRating";
        internal const string AddSocialCheckin_Uri = "broker/bta/addSocialCheckin";
        internal const string UpdateFriendsList_Uri = "broker/bta/updateFriendsList";
        internal const string GetSocialApps_Uri = "broker/bta/getSocialApps";
        /// <summary>
        /// STB registration info is read with GET and updated with POST.
        /// </summary>
        internal const string GetSTBRegistrationInfo_Uri = "broker/bta/getSTBRegistrationInfo";
        internal const string UpdateSTBRegistrationInfo_Uri = "broker/bta/updateSTBRegistrationInfo";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetSTBResources(String, GetSTBResources_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetSTBResources_Uri = "broker/bta/getSTBResources";
        internal const string Suggestions_Uri = "broker/bta/suggestions";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetTargetSoftwareVersion(String, GetTargetSoftwareVersion_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetTargetSoftwareVersion_Uri = "broker/bta/getTargetSoftwareVersion";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetTMInfo(String, GetTMInfo_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetTMInfo_Uri = "broker/bta/getTMInfo";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetToken(String, GetToken_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetToken_Uri = "broker/bta/getToken";
        /// <summary>
        /// GetUserAccountInfo has its own path, separate from GetAccountInfo at the top of this
        /// class.
        /// </summary>
        internal const string GetUserAccountInfo_Uri = "broker/bta/getUserAccountInfo";
        internal const string GetUser_Uri = "broker/bta/getUser";
        internal const string LinkUser_Uri = "broker/bta/linkUser";
        internal const string UnlinkUser_Uri = "broker/bta/unlinkUser";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.GetUserRating(String, GetUserRating_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string GetUserRating_Uri = "broker/bta/getUserRating";
        /// <summary>
        /// The URI used for accessing the <see cref="IBTA.SetUserRating(String, SetUserRating_request)"/> method of <see cref="BTA"/>.
        /// </summary>
        public const string SetUserRating_Uri = "broker/bta/setUserRating";
        /// <summary>
        /// Wish list reads are GET, while adds and deletes are POST.
        /// </summary>
        internal const string GetWishList_Uri = "broker/bta/getWishList";
        internal const string AddToWishList_Uri = "broker/bta/addToWishList";
        internal const string DeleteFromWishList_Uri = "broker/bta/deleteFromWishList";
        /// <summary>
        /// The method fields are static readonly, not const, because RequestMethod is not a
        /// primitive type. They are set once when the class is first used.
        /// </summary>
        internal static readonly RequestMethod GetAccountInfo_Method = RequestMethods.GET;
        internal static readonly RequestMethod UpdateAccountInfo_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetActivated_Method = RequestMethods.GET;
        /// <summary>
        /// Activate and Inactivate change state, yet they are sent as GET, as this table records.
        /// </summary>
        internal static readonly RequestMethod Activate_Method = RequestMethods.GET;
        internal static readonly RequestMethod Inactivate_Method = RequestMethods.GET;
        /// <summary>
        /// AutoConfig is POST even though it has no write-style name.
        /// </summary>
        internal static readonly RequestMethod AutoConfig_Method = RequestMethods.POST;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetAutoSuggest(String, GetAutoSuggest_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetAutoSuggest_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetBatch(String, GetBatch_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetBatch_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.SetChannelNumbering(String, SetChannelNumbering_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod SetChannelNumbering_Method = RequestMethods.POST;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.DeleteChannelNumbering(String, DeleteChannelNumbering_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod DeleteChannelNumbering_Method = RequestMethods.POST;
        /// <summary>
        /// All four watch-session calls, start, refresh, stop and check, are POST, including check.
        /// </summary>
        internal static readonly RequestMethod StartWatch_Method = RequestMethods.POST;
        internal static readonly RequestMethod RefreshWatch_Method = RequestMethods.POST;
        internal static readonly RequestMethod StopWatch_Method = RequestMethods.POST;
        internal static readonly RequestMethod CheckWatch_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetConsents_Method = RequestMethods.GET;
        internal static readonly RequestMethod SetConsent_Method = RequestMethods.POST;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetCredits(String, GetCredits_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetCredits_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetDeviceRegistrations_Method = RequestMethods.GET;
        internal static readonly RequestMethod RegisterDevice_Method = RequestMethods.POST;
        internal static readonly RequestMethod UnregisterDevice_Method = RequestMethods.POST;
        internal static readonly RequestMethod UpdateDevice_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetDeviceList_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetDrmClientRegistrations_Method = RequestMethods.GET;
        internal static readonly RequestMethod RegisterDrmClient_Method = RequestMethods.POST;
        internal static readonly RequestMethod UnregisterDrmClient_Method = RequestMethods.POST;
        internal static readonly RequestMethod UpdateDrmClientRegistration_Method = RequestMethods.POST;
        /// <summary>
        /// CheckEntitlement is POST even though it reads as a check.
        /// </summary>
        internal static readonly RequestMethod CheckEntitlement_Method = RequestMethods.POST;
        /// <summary>
        /// GetUrl is POST despite the Get prefix, unlike the other Get calls listed here.
        /// </summary>
        internal static readonly RequestMethod GetUrl_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetDetails_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetCategories_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetChannels_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetServerList_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetGlobalData_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetDeltaEPG_Method = RequestMethods.GET;
        internal static readonly RequestMethod CheckAvailableDeltaEPG_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetInterface(String, GetInterface_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetInterface_Method = RequestMethods.GET;
        internal static readonly RequestMethod LastSearches_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetNte2Hub(String, GetNte2Hub_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetNte2Hub_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetNte2Swimlane(String, GetNte2Swimlane_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetNte2Swimlane_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.SetOnTopFavourites(String, SetOnTopFavourites_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod SetOnTopFavourites_Method = RequestMethods.POST;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.DeleteOnTopFavourites(String, DeleteOnTopFavourites_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod DeleteOnTopFavourites_Method = RequestMethods.POST;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetOnTopFavourites(String, GetOnTopFavourites_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetOnTopFavourites_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetProfileWizard(String, GetProfileWizard_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetProfileWizard_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetReco_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetTastes_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetRecordingList_Method = RequestMethods.GET;
        internal static readonly RequestMethod AddRecording_Method = RequestMethods.POST;
        internal static readonly RequestMethod UpdateRecording_Method = RequestMethods.POST;
        /// <summary>
        /// Every recording and series-recording change, including delete, stop and duplicate, is
        /// POST, and only the lists and the quota are read with GET.
        /// </summary>
        internal static readonly RequestMethod DeleteRecordings_Method = RequestMethods.POST;
        internal static readonly RequestMethod StopRecording_Method = RequestMethods.POST;
        internal static readonly RequestMethod DuplicateRecording_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetRecordingQuota_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetRental_Method = RequestMethods.GET;
        internal static readonly RequestMethod ItemRental_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetRentalHistory_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetLastSearches(String, GetLastSearches_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetLastSearches_Method = RequestMethods.GET;
        internal static readonly RequestMethod DoSearch_Method = RequestMethods.GET;
        internal static readonly RequestMethod Search_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetSeriesRecordingList_Method = RequestMethods.GET;
        internal static readonly RequestMethod AddSeriesRecording_Method = RequestMethods.POST;
        internal static readonly RequestMethod UpdateSeriesRecording_Method = RequestMethods.POST;
        internal static readonly RequestMethod DeleteSeriesRecordings_Method = RequestMethods.POST;
        internal static readonly RequestMethod DuplicateSeriesRecording_Method = RequestMethods.POST;
        internal static readonly RequestMethod RegisterSession_Method = RequestMethods.POST;
        /// <summary>
        /// VerifySession is POST even though it only verifies.
        /// </summary>
        internal static readonly RequestMethod VerifySession_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetShowCase_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetSocial_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetFriends_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetSocialNetworks_Method = RequestMethods.GET;
        internal static readonly RequestMethod LinkSocialNetworks_Method = RequestMethods.POST;
        internal static readonly RequestMethod UnlinkSocialNetworks_Method = RequestMethods.POST;
        internal static readonly RequestMethod UpdateSocialNetworks_Method = RequestMethods.POST;
        internal static readonly RequestMethod AddSocialReco_Method = RequestMethods.POST;
        internal static readonly RequestMethod AddSocialRating_Method = RequestMethods.POST;
        internal static readonly RequestMethod AddSocialCheckin_Method = RequestMethods.POST;
        internal static readonly RequestMethod UpdateFriendsList_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetSocialApps_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetSTBRegistrationInfo_Method = RequestMethods.GET;
        internal static readonly RequestMethod UpdateSTBRegistrationInfo_Method = RequestMethods.POST;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetSTBResources(String, GetSTBResources_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetSTBResources_Method = RequestMethods.GET;
        internal static readonly RequestMethod Suggestions_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetTargetSoftwareVersion(String, GetTargetSoftwareVersion_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetTargetSoftwareVersion_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetTMInfo(String, GetTMInfo_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetTMInfo_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetToken(String, GetToken_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetToken_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetUserAccountInfo_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetUser_Method = RequestMethods.GET;
        internal static readonly RequestMethod LinkUser_Method = RequestMethods.POST;
        /// <summary>
        /// User link and unlink calls are POST. Reading a user or their account info is GET.
        /// </summary>
        internal static readonly RequestMethod UnlinkUser_Method = RequestMethods.POST;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.GetUserRating(String, GetUserRating_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod GetUserRating_Method = RequestMethods.GET;
        /// <summary>
        /// Specifies the request method to be used for accessing the <see cref="IBTA.SetUserRating(String, SetUserRating_request)"/> method of <see cref="BTA"/> via a <see cref="Uri"/>.
        /// </summary>
        public static readonly RequestMethod SetUserRating_Method = RequestMethods.POST;
        internal static readonly RequestMethod GetWishList_Method = RequestMethods.GET;
        internal static readonly RequestMethod AddToWishList_Method = RequestMethods.POST;
        internal static readonly RequestMethod DeleteFromWishList_Method = RequestMethods.POST;
    }
}
