/*
 * Holds the constant service description for the BTA web services: the interface version, HTTP
 * method names, XML content types, configuration key names, and for each broker service a request
 * method paired with a relative URI path. The static constructor calls Initialize, which loads
 * shared entries into ServiceDescriptor.Current exactly once, guarded by a lock and a flag. Those
 * entries are the gzip Accept-Encoding value and, for each of four environments, the base URLs of
 * the BTA API, the EPG cache and the cookie domain. Each service entry ends in _Method or _Uri,
 * the same endings spelled by SuffixMethod and SuffixUri.
 */
using Selberio.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA
{
    /// <summary>
    /// Holds the description of the web services used by the SDK.
    /// </summary>
    public static class ServiceDescription
    {
        #region Globals

        /// <summary>
        /// Interface version of the BTA services used by the SDK. Valid for both upstream and provider.
        /// </summary>
        public const string BTAInterfaceVersion = "5.3.1";

        #region HTTP Methods

        /// HTTP GET method.
        public const string MethodGET = "GET";

        /// HTTP PUT method.
        public const string MethodPUT = "PUT";

        /// HTTP POST method.
        public const string MethodPOST = "POST";

        /// HTTP DELETE method.
        public const string MethodDELETE = "DELETE";

        #endregion

        #region Content Type and Accept

        /// <summary>
        /// The XML media types are internal constants, so only this assembly can use them; the
        /// text/xml variant is an alternate spelling of the same XML media type.
        /// </summary>
        internal const string ContentTypeXml = "application/xml";
        internal const string ContentTypeTextXml = "text/xml";

        /// <summary>
        /// Same string as ContentTypeXml, but kept as its own constant because it is used for the
        /// Accept request header, not for the Content-Type of a body.
        /// </summary>
        internal const string AcceptXml = "application/xml";

        #region BTA constants

                /// <summary>
                /// These suffixes spell the endings of the member names below, for example
                /// RegisterSession_Method and RegisterSession_Uri, so a service name plus a suffix
                /// names one of those members.
                /// </summary>
                public const string SuffixMethod = "Method";
        public const string SuffixUri = "Uri";
        public const string SuffixAccept = "Accept";
        public const string SuffixContentType = "ContentType";

        #region Configuration Files

        /// Base CookieUrl uri KeyName
        public static readonly string KeyNameCookieUrl = "CookieUrl";

        /// Base BTA service URI KeyName
        public static readonly string KeyNameBTAWebServiceUrl = "bta-base-url";

        /// Base CDN EPG Service URI KeyName
        public static readonly string KeyNameCDNEPGServiceUrl = "epg-base-url";

        /// Base CSC service URI KeyName
        public static readonly string KeyNameCSCWebServiceUrl = "csc-base-url";

        /// HTTP header: Accept-Encoding
        public const string HTTPHeaderAcceptEncoding = "Accept-Encoding";

        /// Accept-Encoding KeyName
        public const string KeyNameAcceptEncoding = "KeyNameAcceptEncoding";

        #endregion Configuration Files
        #endregion BTA constants

        #endregion Content Type and Accept

        #endregion Globals

        #region Service Description

        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// this lock object already exists when the constructor calls Initialize.
        /// </summary>
        static object _LockObject = new object();
        /// <summary>
        /// Becomes true only after LoadServiceDescription returns inside the lock, so a load that
        /// throws leaves it false.
        /// </summary>
        static bool _IsInitialized = false;

        /// <summary>
        /// Runs once, on the first access to a non-const static member such as a _Method field or
        /// Initialize. Reading a const such as a _Uri path is compiled into the caller and does not
        /// run it.
        /// </summary>
        static ServiceDescription()
        {
            // If loading throws here, the runtime turns it into a TypeInitializationException, and
            // every later access to a non-const static member of this class throws again.
            // Initialize is not retried.
            Initialize();
        }

        /// <summary>
        /// Loads the service description into the service descriptor.
        /// </summary>
        public static void Initialize()
        {
            // Fast path that skips the lock. An outside call to Initialize first runs the static
            // constructor, so it normally returns here.
            if (_IsInitialized)
                return;

            // Serializes concurrent callers so two threads cannot both add the same entries to the
            // shared descriptor.
            lock (_LockObject)
            {
                // Checked again after taking the lock, because another thread may have finished
                // loading while this one waited.
                if (_IsInitialized)
                    return;

                // Loading comes before setting the flag, so no caller can see true while the
                // descriptor is still half filled.
                LoadServiceDescription();
                _IsInitialized = true;
            }
        }

        /// <summary>
        /// Captures the current descriptor once and passes that same instance to both loaders, so
        /// headers and URLs land in one descriptor.
        /// </summary>
        static void LoadServiceDescription()
        {
            // Entries go only into the instance Current returns at this moment, and the flag stops
            // any later reload into another instance.
            ServiceDescriptor sd = ServiceDescriptor.Current;

            LoadHTTPHeaders(sd);
            LoadUrls(sd);
        }

        static void LoadHTTPHeaders(ServiceDescriptor sd)
        {
            // Uses the two-argument AddEntry, with no environment, so this value is shared by all
            // environments. The stored key is the literal text of KeyNameAcceptEncoding. The
            // header name to send it under is the separate constant HTTPHeaderAcceptEncoding.
            sd.AddEntry(KeyNameAcceptEncoding, "gzip");
        }

        /// <summary>
        /// Uses the three-argument AddEntry, keyed by environment and key name. Each of EDF, ITT,
        /// Staging and Production gets the same three keys: the BTA base URL, the EPG cache base
        /// URL and the cookie URL.
        /// </summary>
        static void LoadUrls(ServiceDescriptor sd)
        {
            // EDF
            sd.AddEntry(EnvironmentType.EDF, KeyNameBTAWebServiceUrl, "https://api.itt.tvplatform.example");
            sd.AddEntry(EnvironmentType.EDF, KeyNameCDNEPGServiceUrl, "http://cache.itt.tvplatform.example");
            // For every environment the cookie URL is the same host as that environment's BTA base
            // URL, so cookie handling and API calls share a host.
            sd.AddEntry(EnvironmentType.EDF, KeyNameCookieUrl, "https://api.itt.tvplatform.example");

            // ITT
            sd.AddEntry(EnvironmentType.ITT, KeyNameBTAWebServiceUrl, "https://api.itt.tvplatform.example/");
            // ITT repeats the three keys that EDF registered, but under its own environment value,
            // so each environment's lookup is independent.
            sd.AddEntry(EnvironmentType.ITT, KeyNameCDNEPGServiceUrl, "http://cache.itt.tvplatform.example");
            sd.AddEntry(EnvironmentType.ITT, KeyNameCookieUrl, "https://api.itt.tvplatform.example");

            // Staging
            sd.AddEntry(EnvironmentType.Staging, KeyNameBTAWebServiceUrl, "https://api.staging.tvplatform.example");
            // Staging hosts replace the ITT hosts for all three keys. The CSC base URL key
            // declared above gets no entry in this method.
            sd.AddEntry(EnvironmentType.Staging, KeyNameCDNEPGServiceUrl, "http://cache.staging.tvplatform.example");
            sd.AddEntry(EnvironmentType.Staging, KeyNameCookieUrl, "https://api.staging.tvplatform.example");

            // PROD
            sd.AddEntry(EnvironmentType.Production, KeyNameBTAWebServiceUrl, "https://api.tvplatform.example");
            // Production, the last group; adding an environment means adding one entry here for
            // each of the three keys.
            sd.AddEntry(EnvironmentType.Production, KeyNameCDNEPGServiceUrl, "http://cache.tvplatform.example");
            sd.AddEntry(EnvironmentType.Production, KeyNameCookieUrl, "https://api.tvplatform.example");
        }

        #endregion

        #region MediaHub - BTA

        #region RegisterSession

        /// <summary>
        /// Each service is described by a method field and a path constant. The method is a static
        /// readonly RequestMethod taken from RequestMethods at type initialization. The path is
        /// relative, with no scheme, host or leading slash.
        /// </summary>
        internal static readonly RequestMethod RegisterSession_Method = RequestMethods.POST;
        internal const string RegisterSession_Uri = "broker/bta/registerSession";

        #endregion

        #region VerifySession

        /// <summary>
        /// Session calls both use POST, so their parameters travel in a request body, not in the
        /// query string.
        /// </summary>
        internal static readonly RequestMethod VerifySession_Method = RequestMethods.POST;
        internal const string VerifySession_Uri = "broker/bta/verifySession";

        #endregion

        #region GetShowCase

        /// <summary>
        /// Read-only lookups in this group use GET; their paths sit under broker/bta like the rest
        /// of this region.
        /// </summary>
        internal static readonly RequestMethod GetShowCase_Method = RequestMethods.GET;
        internal const string GetShowCase_Uri = "broker/bta/getShowCase";

        #endregion

        #region GetUserAccountInfo

        internal static readonly RequestMethod GetUserAccountInfo_Method = RequestMethods.GET;
        internal const string GetUserAccountInfo_Uri = "broker/bta/getUserAccountInfo";

        #endregion

        #region GetUser

        internal static readonly RequestMethod GetUser_Method = RequestMethods.GET;
        internal const string GetUser_Uri = "broker/bta/getUser";

        #endregion

        #region CreateUser

        /// <summary>
        /// User creation, linking and unlinking all use POST.
        /// </summary>
        internal static readonly RequestMethod CreateUser_Method = RequestMethods.POST;
        internal const string CreateUser_Uri = "broker/bta/createUser";

        #endregion

        #region LinkUser

        internal static readonly RequestMethod LinkUser_Method = RequestMethods.POST;
        internal const string LinkUser_Uri = "broker/bta/linkUser";

        #endregion

        #region UnlinkUser

        internal static readonly RequestMethod UnlinkUser_Method = RequestMethods.POST;
        internal const string UnlinkUser_Uri = "broker/bta/unlinkUser";

        #endregion

        #region GetTask

        /// <summary>
        /// The task lookup is a GET on its own path.
        /// </summary>
        internal static readonly RequestMethod GetTask_Method = RequestMethods.GET;
        internal const string GetTask_Uri = "broker/bta/getTask";

        #endregion

        #region GetDeviceRegistrations

        internal static readonly RequestMethod GetDeviceRegistrations_Method = RequestMethods.GET;
        internal const string GetDeviceRegistrations_Uri = "broker/bta/getDeviceRegistrations";

        #endregion

        #region RegisterDevice

        /// <summary>
        /// Device registration changes all use POST; none of this class's entries uses the PUT or
        /// DELETE method strings declared above.
        /// </summary>
        internal static readonly RequestMethod RegisterDevice_Method = RequestMethods.POST;
        internal const string RegisterDevice_Uri = "broker/bta/registerDevice";

        #endregion

        #region UnregisterDevice

        internal static readonly RequestMethod UnregisterDevice_Method = RequestMethods.POST;
        internal const string UnregisterDevice_Uri = "broker/bta/unregisterDevice";

        #endregion

        #region UpdateDevice

        internal static readonly RequestMethod UpdateDevice_Method = RequestMethods.POST;
        internal const string UpdateDevice_Uri = "broker/bta/updateDevice";

        #endregion

        #region GetWishList

        /// <summary>
        /// This region groups three methods before their three paths. Both add and delete use POST
        /// on separate paths, not the DELETE verb.
        /// </summary>
        internal static readonly RequestMethod GetWishList_Method = RequestMethods.GET;
        internal static readonly RequestMethod AddToWishList_Method = RequestMethods.POST;
        internal static readonly RequestMethod DeleteFromWishList_Method = RequestMethods.POST;

        internal const string GetWishList_Uri = "broker/bta/getWishList";
        internal const string AddToWishList_Uri = "broker/bta/addToWishList";
        internal const string DeleteFromWishList_Uri = "broker/bta/deleteFromWishList";

        #endregion

        #region SetChannelNumbering

        /// <summary>
        /// Entries from here on are public, unlike the internal ones above, so code outside this
        /// assembly can read them too.
        /// </summary>
        public static readonly RequestMethod SetChannelNumbering_Method = RequestMethods.POST;
        public const string SetChannelNumbering_Uri = "broker/bta/setChannelNumbering";

        #endregion

        #region DeleteChannelNumbering

        /// <summary>
        /// Deleting a channel numbering is a POST to its own path, following the same pattern as
        /// the wish list.
        /// </summary>
        public static readonly RequestMethod DeleteChannelNumbering_Method = RequestMethods.POST;
        public const string DeleteChannelNumbering_Uri = "broker/bta/deleteChannelNumbering";

        #endregion

        #region SetOnTopFavourites

        public static readonly RequestMethod SetOnTopFavourites_Method = RequestMethods.POST;
        public const string SetOnTopFavourites_Uri = "broker/bta/setOnTopFavourites";

        #endregion

        #region DeleteOnTopFavourites

        public static readonly RequestMethod DeleteOnTopFavourites_Method = RequestMethods.POST;
        public const string DeleteOnTopFavourites_Uri = "broker/bta/deleteOnTopFavourites";

        #endregion

        #region GetOnTopFavourites

        /// <summary>
        /// The only GET among the on-top favourites entries; setting and deleting use POST.
        /// </summary>
        public static readonly RequestMethod GetOnTopFavourites_Method = RequestMethods.GET;
        public const string GetOnTopFavourites_Uri = "broker/bta/getOnTopFavourites";

        #endregion

        #region cscStartWatch

        /// <summary>
        /// The watch-session entries live under broker/csc instead of broker/bta, so they are the
        /// only paths here outside the bta segment.
        /// </summary>
        internal static readonly RequestMethod StartWatch_Method = RequestMethods.POST;
        internal const string StartWatch_Uri = "broker/csc/cscStartWatch";

        #endregion

        #region cscRefreshWatch

        internal static readonly RequestMethod RefreshWatch_Method = RequestMethods.POST;
        internal const string RefreshWatch_Uri = "broker/csc/cscRefreshWatch";

        #endregion

        #region cscStopWatch

        internal static readonly RequestMethod StopWatch_Method = RequestMethods.POST;
        internal const string StopWatch_Uri = "broker/csc/cscStopWatch";

        #endregion

        #region cscCheckWatch

        /// <summary>
        /// Even the check call uses POST, like the start, refresh and stop calls.
        /// </summary>
        internal static readonly RequestMethod CheckWatch_Method = RequestMethods.POST;
        internal const string CheckWatch_Uri = "broker/csc/cscCheckWatch";

        #endregion

        #region Get Profile Wizard

        /// <summary>
        /// HTTP Method to request getProfileWizard service
        /// </summary>
        public static readonly RequestMethod GetProfileWizard_Method = RequestMethods.GET;

        /// <summary>
        /// URI of the getProfileWizard service
        /// </summary>
        public const string GetProfileWizard_Uri = "broker/bta/getProfileWizard";

        #endregion

        #region GetLastSearches

        /// <summary>
        /// Distinct from the internal LastSearches entry further down: this one is public and
        /// points at getLastSearches, the other at lastSearches.
        /// </summary>
        public static readonly RequestMethod GetLastSearches_Method = RequestMethods.GET;

        public const string GetLastSearches_Uri = "broker/bta/getLastSearches";

        #endregion

        #region GetSTBResources

        public static readonly RequestMethod GetSTBResources_Method = RequestMethods.GET;

        public const string GetSTBResources_Uri = "broker/bta/getSTBResources";

        #endregion

        #region GetInterface

        /// <summary>
        /// Each public GET entry in this block pairs with one path; none of them are loaded into
        /// the service descriptor.
        /// </summary>
        public static readonly RequestMethod GetInterface_Method = RequestMethods.GET;

        public const string GetInterface_Uri = "broker/bta/getInterface";

        #endregion GetInterface

        #region GetAutoSuggest

        public static readonly RequestMethod GetAutoSuggest_Method = RequestMethods.GET;

        public const string GetAutoSuggest_Uri = "broker/bta/getAutoSuggest";

        #endregion GetAutoSuggest

        #region GetReco

        /// <summary>
        /// The GetReco region also holds the tastes lookup, two GET entries with two separate
        /// paths.
        /// </summary>
        internal static readonly RequestMethod GetReco_Method = RequestMethods.GET;
        internal static readonly RequestMethod GetTastes_Method = RequestMethods.GET;
        internal const string GetReco_Uri = "broker/bta/getReco";
        internal const string GetTastes_Uri = "broker/bta/getTastes";

        #endregion GetReco

        #region GetTargetSoftwareVersion

        public static readonly RequestMethod GetTargetSoftwareVersion_Method = RequestMethods.GET;

        public const string GetTargetSoftwareVersion_Uri = "broker/bta/getTargetSoftwareVersion";

        #endregion

        #region Search

        /// <summary>
        /// Two separate search services: DoSearch targets doSearch and Search targets search, both
        /// by GET.
        /// </summary>
        internal static readonly RequestMethod DoSearch_Method = RequestMethods.GET;
        internal static readonly RequestMethod Search_Method = RequestMethods.GET;
        internal const string DoSearch_Uri = "broker/bta/doSearch";
        internal const string Search_Uri = "broker/bta/search";

        #endregion

        #region Consent

        /// <summary>
        /// Reading consents uses GET, while setting one uses POST on a separate path.
        /// </summary>
        internal static readonly RequestMethod GetConsents_Method = RequestMethods.GET;
        internal const string GetConsents_Uri = "broker/bta/getConsents";

        internal static readonly RequestMethod SetConsent_Method = RequestMethods.POST;
        internal const string SetConsent_Uri = "broker/bta/setConsent";
        #endregion

        #region GetNte2Hub_Method

        /// <summary>
        /// Public GET entry; the region name carries a _Method suffix but holds both the method and
        /// the path.
        /// </summary>
        public static readonly RequestMethod GetNte2Hub_Method = RequestMethods.GET;

        public const string GetNte2Hub_Uri = "broker/bta/getNte2Hub";

        #endregion

        #endregion

        #region UPC - BTA

        #region AutoConfig

        /// <summary>
        /// First entry of the UPC section; autoConfig is a POST.
        /// </summary>
        public static readonly RequestMethod AutoConfig_Method = RequestMethods.POST;
        public const string AutoConfig_Uri = "broker/bta/autoConfig";

        #endregion

        #region DRM

        #region GetDrmClientRegistrations

        /// <summary>
        /// The paths spell DRM in capitals while the member names use Drm; the server path must
        /// match the case written here.
        /// </summary>
        internal static readonly RequestMethod GetDrmClientRegistrations_Method = RequestMethods.GET;
        internal const string GetDrmClientRegistrations_Uri = "broker/bta/getDRMClientRegistrations";

        #endregion

        #region RegisterDrmClient

        /// <summary>
        /// Registering, unregistering and updating a DRM client all use POST.
        /// </summary>
        internal static readonly RequestMethod RegisterDrmClient_Method = RequestMethods.POST;
        internal const string RegisterDrmClient_Uri = "broker/bta/registerDRMClient";

        #endregion

        #region UnregisterDrmClient

        internal static readonly RequestMethod UnregisterDrmClient_Method = RequestMethods.POST;
        internal const string UnregisterDrmClient_Uri = "broker/bta/unregisterDRMClient";

        #endregion

        #region UpdateDrmClientRegistration

        internal static readonly RequestMethod UpdateDrmClientRegistration_Method = RequestMethods.POST;
        internal const string UpdateDrmClientRegistration_Uri = "broker/bta/updateDRMClientRegistration";

        #endregion

        #endregion

        #region GetSTBRegistrationInfo

        /// <summary>
        /// Set-top box registration info is read by GET and updated by POST.
        /// </summary>
        internal static readonly RequestMethod GetSTBRegistrationInfo_Method = RequestMethods.GET;
        internal const string GetSTBRegistrationInfo_Uri = "broker/bta/getSTBRegistrationInfo";

        #endregion

        #region UpdateSTBRegistrationInfo

        internal static readonly RequestMethod UpdateSTBRegistrationInfo_Method = RequestMethods.POST;
        internal const string UpdateSTBRegistrationInfo_Uri = "broker/bta/updateSTBRegistrationInfo";
        #endregion

        #region Batch

        /// <summary>
        /// Named GetBatch, but the path has no get prefix: it is broker/bta/batch.
        /// </summary>
        public static readonly RequestMethod GetBatch_Method = RequestMethods.GET;
        public const string GetBatch_Uri = "broker/bta/batch";

        #endregion

        #region Individuals

        #region GetCredits

        /// <summary>
        /// The credits lookup is a public GET entry.
        /// </summary>
        public static readonly RequestMethod GetCredits_Method = RequestMethods.GET;
        public const string GetCredits_Uri = "broker/bta/getCredits";

        #endregion

        #region LastSearches

        /// <summary>
        /// Internal entry for lastSearches, separate from the public GetLastSearches entry and its
        /// path.
        /// </summary>
        internal static readonly RequestMethod LastSearches_Method = RequestMethods.GET;
        internal const string LastSearches_Uri = "broker/bta/lastSearches";

        #endregion

        #region Nte2Swimlane

        /// <summary>
        /// Public swimlane lookup by GET.
        /// </summary>
        public static readonly RequestMethod GetNte2Swimlane_Method = RequestMethods.GET;
        public const string GetNte2Swimlane_Uri = "broker/bta/getNte2Swimlane";

        #endregion Nte2Swimlane

        #region Suggestions

        /// <summary>
        /// Suggestions use GET on a plain path without a get prefix.
        /// </summary>
        internal static readonly RequestMethod Suggestions_Method = RequestMethods.GET;
        internal const string Suggestions_Uri = "broker/bta/suggestions";

        #endregion

        #region Social

        #region GetSocial

        /// <summary>
        /// Social reads use GET; every social write below uses POST.
        /// </summary>
        internal static readonly RequestMethod GetSocial_Method = RequestMethods.GET;
        internal const string GetSocial_Uri = "broker/bta/getSocial";

        #endregion

        #region Friends

        internal static readonly RequestMethod GetFriends_Method = RequestMethods.GET;
        internal const string GetFriends_Uri = "broker/bta/getFriends";

        #endregion

        #region SocialNetworks

        internal static readonly RequestMethod GetSocialNetworks_Method = RequestMethods.GET;
        internal const string GetSocialNetworks_Uri = "broker/bta/getSocialNetworks";

        /// <summary>
        /// Linking, unlinking and updating social networks each use their own POST path.
        /// </summary>
        internal static readonly RequestMethod LinkSocialNetworks_Method = RequestMethods.POST;
        internal const string LinkSocialNetworks_Uri = "broker/bta/linkSocialNetworks";

        internal static readonly RequestMethod UnlinkSocialNetworks_Method = RequestMethods.POST;
        internal const string UnlinkSocialNetworks_Uri = "broker/bta/unlinkSocialNetworks";

        internal static readonly RequestMethod UpdateSocialNetworks_Method = RequestMethods.POST;
        internal const string UpdateSocialNetworks_Uri = "broker/bta/updateSocialNetworks";

        #endregion

        #region Reco

        /// <summary>
        /// Adding a social recommendation, rating or check-in each uses its own POST path.
        /// </summary>
        internal static readonly RequestMethod AddSocialReco_Method = RequestMethods.POST;
        internal const string AddSocialReco_Uri = "broker/bta/addSocialReco";

        #endregion

        #region Rating

        internal static readonly RequestMethod AddSocialRating_Method = RequestMethods.POST;
        internal const string AddSocialRating_Uri = "broker/bta/addSocialRating";

        #endregion

        #region Checkin

        internal static readonly RequestMethod AddSocialCheckin_Method = RequestMethods.POST;
        internal const string AddSocialCheckin_Uri = "broker/bta/addSocialCheckin";

        #endregion

        #region Friends List

        internal static readonly RequestMethod UpdateFriendsList_Method = RequestMethods.POST;
        internal const string UpdateFriendsList_Uri = "broker/bta/updateFriendsList";

        #endregion

        #region SocialApps

        internal static readonly RequestMethod GetSocialApps_Method = RequestMethods.GET;
        internal const string GetSocialApps_Uri = "broker/bta/getSocialApps";

        #endregion

        #endregion

        #region Token

        /// <summary>
        /// Although named GetToken, this service is called with POST.
        /// </summary>
        public static readonly RequestMethod GetToken_Method = RequestMethods.POST;
        public const string GetToken_Uri = "broker/bta/getToken";

        #endregion

        #region GetUserRating

        /// <summary>
        /// Rating is read by GET here and written by POST in SetUserRating.
        /// </summary>
        public static readonly RequestMethod GetUserRating_Method = RequestMethods.GET;
        public const string GetUserRating_Uri = "broker/bta/getUserRating";

        #endregion

        #region SetUserRating

        public static readonly RequestMethod SetUserRating_Method = RequestMethods.POST;
        public const string SetUserRating_Uri = "broker/bta/setUserRating";

        #endregion

        #region userAccountInfo

        /// <summary>
        /// Four members: a GET read and a POST update, each with its own path.
        /// </summary>
        internal static readonly RequestMethod GetAccountInfo_Method = RequestMethods.GET;
        internal static readonly RequestMethod UpdateAccountInfo_Method = RequestMethods.POST;
        internal const string GetAccountInfo_Uri = "broker/bta/getAccountInfo";
        internal const string UpdateAccountInfo_Uri = "broker/bta/updateAccountInfo";

        #endregion

        #region Activate/Inactivate

        /// <summary>
        /// All three entries use GET, including activate and inactivate, so their parameters go in
        /// the query string.
        /// </summary>
        internal static readonly RequestMethod GetActivated_Method = RequestMethods.GET;
        internal const string GetActivated_Uri = "broker/bta/getActivated";

        internal static readonly RequestMethod Activate_Method = RequestMethods.GET;
        internal const string Activate_Uri = "broker/bta/activate";

        internal static readonly RequestMethod Inactivate_Method = RequestMethods.GET;
        internal const string Inactivate_Uri = "broker/bta/inactivate";

        #endregion

        #region getDeviceList

        internal static readonly RequestMethod GetDeviceList_Method = RequestMethods.GET;
        internal const string GetDeviceList_Uri = "broker/bta/getDeviceList";

        #endregion

        #region checkEntitlement

        /// <summary>
        /// The entitlement check uses POST.
        /// </summary>
        internal static readonly RequestMethod CheckEntitlement_Method = RequestMethods.POST;
        internal const string CheckEntitlement_Uri = "broker/bta/checkEntitlement";

        #endregion

        #region getURL

        /// <summary>
        /// Named GetUrl, yet called with POST; the path spells URL in capitals as getURL.
        /// </summary>
        internal static readonly RequestMethod GetUrl_Method = RequestMethods.POST;
        internal const string GetUrl_Uri = "broker/bta/getURL";

        #endregion

        #region getDetails

        /// <summary>
        /// Details, categories, channels, server list and global data are each a plain GET on their
        /// own path.
        /// </summary>
        internal static readonly RequestMethod GetDetails_Method = RequestMethods.GET;
        internal const string GetDetails_Uri = "broker/bta/getDetails";

        #endregion

        #region getCategories

        internal static readonly RequestMethod GetCategories_Method = RequestMethods.GET;
        internal const string GetCategories_Uri = "broker/bta/getCategories";

        #endregion

        #region getChannels

        internal static readonly RequestMethod GetChannels_Method = RequestMethods.GET;
        internal const string GetChannels_Uri = "broker/bta/getChannels";

        #endregion

        #region getServerList

        internal static readonly RequestMethod GetServerList_Method = RequestMethods.GET;
        internal const string GetServerList_Uri = "broker/bta/getServerList";

        #endregion

        #region getGlobalData

        internal static readonly RequestMethod GetGlobalData_Method = RequestMethods.GET;
        internal const string GetGlobalData_Uri = "broker/bta/getGlobalData";


        #endregion

        #region getDeltaEPG
        /// <summary>
        /// The delta EPG download and the check for its availability are separate GET services.
        /// </summary>
        internal static readonly RequestMethod GetDeltaEPG_Method = RequestMethods.GET;
        internal const string GetDeltaEPG_Uri = "broker/bta/getDeltaEPG";

        #endregion
        #region checkAvailableDeltaEPG

        /// <summary>
        /// Checks whether a delta EPG is available through its own GET path, separate from the
        /// getDeltaEPG download.
        /// </summary>
        internal static readonly RequestMethod CheckAvailableDeltaEPG_Method = RequestMethods.GET;
        internal const string CheckAvailableDeltaEPG_Uri = "broker/bta/checkAvailableDeltaEPG";

        #endregion
        #region getRecordingList

        /// HTTP Method to request <code>getRecordingList</code> service
        internal static readonly RequestMethod GetRecordingList_Method = RequestMethods.GET;

        /// URI of the <code>getRecordingList</code> service
        internal const string GetRecordingList_Uri = "broker/bta/getRecordingList";

        /// HTTP Method to request <code>addRecording</code> service
        internal static readonly RequestMethod AddRecording_Method = RequestMethods.POST;

        /// URI of the <code>addRecording</code> service
        internal const string AddRecording_Uri = "broker/bta/addRecording";

        /// HTTP Method to request <code>updateRecording</code> service
        internal static readonly RequestMethod UpdateRecording_Method = RequestMethods.POST;

        /// URI of the <code>updateRecording</code> service
        internal const string UpdateRecording_Uri = "broker/bta/updateRecording";

        /// HTTP Method to request <code>deleteRecordings</code> service
        internal static readonly RequestMethod DeleteRecordings_Method = RequestMethods.POST;

        /// URI of the <code>deleteRecordings</code> service
        internal const string DeleteRecordings_Uri = "broker/bta/deleteRecordings";

        /// HTTP Method to request <code>stopRecording</code> service
        internal static readonly RequestMethod StopRecording_Method = RequestMethods.POST;

        /// URI of the <code>stopRecording</code> service
        internal const string StopRecording_Uri = "broker/bta/stopRecording";

        /// HTTP Method to request <code>duplicateRecording</code> service
        internal static readonly RequestMethod DuplicateRecording_Method = RequestMethods.POST;

        /// URI of the <code>duplicateRecording</code> service
        internal const string DuplicateRecording_Uri = "broker/bta/duplicateRecording";

        /// HTTP Method to request <code>getRecordingQuota</code> service
        internal static readonly RequestMethod GetRecordingQuota_Method = RequestMethods.GET;

        /// URI of the <code>getRecordingQuota</code> service
        internal const string GetRecordingQuota_Uri = "broker/bta/getRecordingQuota";
        #endregion

        #region VoD & Rentals

        #region Rental

        /// HTTP Method to request <code>getRental</code> service
        internal static readonly RequestMethod GetRental_Method = RequestMethods.GET;

        /// URI of the <code>getRental</code> service
        internal const string GetRental_Uri = "broker/bta/getRentedItems";

        /// HTTP Method to request <code>itemRental</code> service
        internal static readonly RequestMethod ItemRental_Method = RequestMethods.POST;

        /// URI of the <code>itemRental</code> service
        internal const string ItemRental_Uri = "broker/bta/itemRental";

        /// HTTP Method to request <code>getRentalHistory</code> service
        internal static readonly RequestMethod GetRentalHistory_Method = RequestMethods.GET;

        /// URI of the <code>getRentalHistory</code> service
        internal const string GetRentalHistory_Uri = "broker/bta/getRentalHistory";

        #endregion
        #endregion

        #region series & season

        #region series & season

        /// HTTP Method to request <code>getSeriesRecordingList</code> service
        internal static readonly RequestMethod GetSeriesRecordingList_Method = RequestMethods.GET;

        /// URI of the <code>getSeriesRecordingList</code> service
        internal const string GetSeriesRecordingList_Uri = "broker/bta/getSeriesRecordingList";

        /// HTTP Method to request addSeriesRecording service
        internal static readonly RequestMethod AddSeriesRecording_Method = RequestMethods.POST;

        /// URI of the <code>addSeriesRecording</code> service
        internal const string AddSeriesRecording_Uri = "broker/bta/addSeriesRecording";

        /// HTTP Method to request updateSeriesRecording service
        internal static readonly RequestMethod UpdateSeriesRecording_Method = RequestMethods.POST;

        /// URI of the <code>updateSeriesRecording</code> service
        internal const string UpdateSeriesRecording_Uri = "broker/bta/updateSeriesRecording";

        /// HTTP Method to request deleteSeriesRecordings service
        internal static readonly RequestMethod DeleteSeriesRecordings_Method = RequestMethods.POST;

        /// URI of the <code>deleteSeriesRecordings</code> service
        internal const string DeleteSeriesRecordings_Uri = "broker/bta/deleteSeriesRecording";

        /// HTTP Method to request duplicateSeriesRecording service
        internal static readonly RequestMethod DuplicateSeriesRecording_Method = RequestMethods.POST;

        /// URI of the <code>duplicateSeriesRecording</code> service
        internal const string DuplicateSeriesRecording_Uri = "broker/bta/duplicateSeriesRecording";

        #endregion
        #endregion

        #endregion

        #endregion
    }
}
