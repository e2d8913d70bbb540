/*
 * Names the settings of a Java options object bound into .NET. Each setting has a string key,
 * grouped by dotted prefix into ad, app, content, device, errors, network, parse, session,
 * smartswitch and user settings, plus a few flat keys with no prefix. Each key constant carries a
 * Register attribute that ties it to a Java static field of the same meaning. The class ends with
 * nullable static delegate fields, one per Java getter or setter name, whose suffixes spell the
 * Java parameter type. Keys and delegates are linked only by similar names, never by code shown
 * here, so a rename on one side does not carry over to the other.
 */
using Android.Runtime;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
    [Register("com/zentemex/zenrotra/lib6/plugin/Options", DoNotGenerateAcw = true)]
    public partial class Options : Java.Lang.Object
    {
        /// <summary>
        /// Register names the Java static field this constant mirrors, so the C# value must stay
        /// equal to that Java field's value. C# const strings are embedded into every referencing
        /// assembly at build time, so editing a value here does not reach already-built callers
        /// until they are rebuilt.
        /// </summary>
        [Register("KEY_ACCOUNT_CODE")]
        public const string KeyAccountCode = "accountCode";

        /// <summary>
        /// The Java field name says AFTERSTOP but the key text is ad.afterStop, and the accessor
        /// slots below are named AdsAfterStop. None of the three can be rebuilt mechanically from
        /// another, so match keys by their exact string. The setter slot takes a primitive int
        /// (suffix _I), so it cannot carry null.
        /// </summary>
        [Register("KEY_ADS_AFTERSTOP")]
        public const string KeyAdsAfterstop = "ad.afterStop";

        /// <summary>
        /// The getter for this key is is-prefixed, but its setter slot takes a boxed
        /// java.lang.Boolean. Null is therefore a possible third value besides true and false.
        /// </summary>
        [Register("KEY_AD_BLOCKER_DETECTED")]
        public const string KeyAdBlockerDetected = "ad.blockerDetected";

        /// <summary>
        /// The matching setter takes a java.util.ArrayList, so this key holds a list of break times
        /// rather than one number.
        /// </summary>
        [Register("KEY_AD_BREAKS_TIME")]
        public const string KeyAdBreaksTime = "ad.breaksTime";

        [Register("KEY_AD_CAMPAIGN")]
        public const string KeyAdCampaign = "ad.campaign";

        [Register("KEY_AD_CREATIVE_ID")]
        public const string KeyAdCreativeId = "ad.creativeId";

        /// <summary>
        /// Ad custom dimensions run from 1 to 10 under ad.customDimension.N. The members are
        /// ordered as text, so dimension 10 sits between 1 and 2: the sequence is 1, 10, 2, 3 … 9.
        /// Find dimension N by its suffix, not by its position in the list.
        /// </summary>
        [Register("KEY_AD_CUSTOM_DIMENSION_1")]
        public const string KeyAdCustomDimension1 = "ad.customDimension.1";

        /// <summary>
        /// This is dimension 10, not 2. It differs from ad.customDimension.1 only by a trailing 0,
        /// so a prefix match on ".1" would catch both.
        /// </summary>
        [Register("KEY_AD_CUSTOM_DIMENSION_10")]
        public const string KeyAdCustomDimension10 = "ad.customDimension.10";

        [Register("KEY_AD_CUSTOM_DIMENSION_2")]
        public const string KeyAdCustomDimension2 = "ad.customDimension.2";

        [Register("KEY_AD_CUSTOM_DIMENSION_3")]
        public const string KeyAdCustomDimension3 = "ad.customDimension.3";

        [Register("KEY_AD_CUSTOM_DIMENSION_4")]
        public const string KeyAdCustomDimension4 = "ad.customDimension.4";

        [Register("KEY_AD_CUSTOM_DIMENSION_5")]
        public const string KeyAdCustomDimension5 = "ad.customDimension.5";

        [Register("KEY_AD_CUSTOM_DIMENSION_6")]
        public const string KeyAdCustomDimension6 = "ad.customDimension.6";

        [Register("KEY_AD_CUSTOM_DIMENSION_7")]
        public const string KeyAdCustomDimension7 = "ad.customDimension.7";

        [Register("KEY_AD_CUSTOM_DIMENSION_8")]
        public const string KeyAdCustomDimension8 = "ad.customDimension.8";

        [Register("KEY_AD_CUSTOM_DIMENSION_9")]
        public const string KeyAdCustomDimension9 = "ad.customDimension.9";

        /// <summary>
        /// The expected-breaks setter takes a boxed java.lang.Integer, so a break count may be
        /// absent (null) rather than zero. The expected pattern that follows is a Bundle of nested
        /// values.
        /// </summary>
        [Register("KEY_AD_EXPECTED_BREAKS")]
        public const string KeyAdExpectedBreaks = "ad.expectedBreaks";

        [Register("KEY_AD_EXPECTED_PATTERN")]
        public const string KeyAdExpectedPattern = "ad.expectedPattern";

        /// <summary>
        /// Given breaks also uses a boxed Integer. A separate key, ad.givenAds, sits further down
        /// under G, because its C# name lacks the Ad prefix even though its value starts with
        /// "ad.".
        /// </summary>
        [Register("KEY_AD_GIVEN_BREAKS")]
        public const string KeyAdGivenBreaks = "ad.givenBreaks";

        /// <summary>
        /// This key's setter takes a primitive boolean (suffix _Z), so it is always true or false
        /// and never null.
        /// </summary>
        [Register("KEY_AD_IGNORE")]
        public const string KeyAdIgnore = "ad.ignore";

        /// <summary>
        /// Ad metadata is passed as an android.os.Bundle, so this one key carries a whole map of
        /// values rather than a single string.
        /// </summary>
        [Register("KEY_AD_METADATA")]
        public const string KeyAdMetadata = "ad.metadata";

        [Register("KEY_AD_PROVIDER")]
        public const string KeyAdProvider = "ad.provider";

        [Register("KEY_AD_RESOURCE")]
        public const string KeyAdResource = "ad.resource";

        [Register("KEY_AD_TITLE")]
        public const string KeyAdTitle = "ad.title";

        /// <summary>
        /// The app.* namespace holds two keys, name and release version. Both have plain String
        /// setters.
        /// </summary>
        [Register("KEY_APP_NAME")]
        public const string KeyAppName = "app.name";

        [Register("KEY_APP_RELEASE_VERSION")]
        public const string KeyAppReleaseVersion = "app.releaseVersion";

        /// <summary>
        /// This is one of the flat keys with no dotted prefix. The others are accountCode,
        /// autoDetectBackground, enabled, experiments, forceInit, host, httpSecure, offline,
        /// pendingMetadata, urlToParse, username and waitForMetadata. Code that groups keys by the
        /// text before the first dot sees no group for these.
        /// </summary>
        [Register("KEY_AUTOSTART")]
        public const string KeyAutostart = "autoStart";

        /// <summary>
        /// The constant is named KeyBackground, but its value is autoDetectBackground and its
        /// accessors are isAutoDetectBackground and setAutoDetectBackground with a boolean. Search
        /// by the value, not the constant name.
        /// </summary>
        [Register("KEY_BACKGROUND")]
        public const string KeyBackground = "autoDetectBackground";

        /// <summary>
        /// Bitrate is set as a boxed java.lang.Long, so it may be null. Throughput and total bytes
        /// below use the same type.
        /// </summary>
        [Register("KEY_CONTENT_BITRATE")]
        public const string KeyContentBitrate = "content.bitrate";

        [Register("KEY_CONTENT_CDN")]
        public const string KeyContentCdn = "content.cdn";

        /// <summary>
        /// content.cdnNode is distinct from parse.cdnNode and parse.cdnNode.list further down. Only
        /// the prefix separates them, so drop neither prefix when comparing keys.
        /// </summary>
        [Register("KEY_CONTENT_CDN_NODE")]
        public const string KeyContentCdnNode = "content.cdnNode";

        [Register("KEY_CONTENT_CDN_TYPE")]
        public const string KeyContentCdnType = "content.cdnType";

        [Register("KEY_CONTENT_CHANNEL")]
        public const string KeyContentChannel = "content.channel";

        [Register("KEY_CONTENT_CONTRACTED_RESOLUTION")]
        public const string KeyContentContractedResolution = "content.contractedResolution";

        [Register("KEY_CONTENT_COST")]
        public const string KeyContentCost = "content.cost";

        [Register("KEY_CONTENT_DRM")]
        public const string KeyContentDrm = "content.drm";

        /// <summary>
        /// Duration and fps are set as boxed java.lang.Double, so fractional values are kept, and
        /// null is possible.
        /// </summary>
        [Register("KEY_CONTENT_DURATION")]
        public const string KeyContentDuration = "content.duration";

        /// <summary>
        /// The content.encoding.* subgroup has five keys. Codec settings is the only one set as a
        /// Bundle; the audio codec, codec profile, container format and video codec keys take plain
        /// Strings.
        /// </summary>
        [Register("KEY_CONTENT_ENCODING_AUDIO_CODEC")]
        public const string KeyContentEncodingAudioCodec = "content.encoding.audioCodec";

        [Register("KEY_CONTENT_ENCODING_CODEC_PROFILE")]
        public const string KeyContentEncodingCodecProfile = "content.encoding.codecProfile";

        [Register("KEY_CONTENT_ENCODING_CODEC_SETTINGS")]
        public const string KeyContentEncodingCodecSettings = "content.encoding.codecSettings";

        [Register("KEY_CONTENT_ENCODING_CONTAINER_FORMAT")]
        public const string KeyContentEncodingContainerFormat = "content.encoding.containerFormat";

        [Register("KEY_CONTENT_ENCODING_VIDEO_CODEC")]
        public const string KeyContentEncodingVideoCodec = "content.encoding.videoCodec";

        [Register("KEY_CONTENT_EPISODE_TITLE")]
        public const string KeyContentEpisodeTitle = "content.episodeTitle";

        [Register("KEY_CONTENT_FPS")]
        public const string KeyContentFps = "content.fps";

        [Register("KEY_CONTENT_GENRE")]
        public const string KeyContentGenre = "content.genre";

        [Register("KEY_CONTENT_GRACENOTE_ID")]
        public const string KeyContentGracenoteId = "content.gracenoteId";

        [Register("KEY_CONTENT_ID")]
        public const string KeyContentId = "content.id";

        [Register("KEY_CONTENT_IMDB_ID")]
        public const string KeyContentImdbId = "content.imdbId";

        /// <summary>
        /// content.isLive is also the leading text of content.isLive.noMonitor and
        /// content.isLive.noSeek. An exact lookup returns one key, while a prefix lookup would
        /// return all three. isLive's setter takes a boxed Boolean, which allows null; the two
        /// sub-keys take a primitive boolean.
        /// </summary>
        [Register("KEY_CONTENT_IS_LIVE")]
        public const string KeyContentIsLive = "content.isLive";

        [Register("KEY_CONTENT_IS_LIVE_NO_MONITOR")]
        public const string KeyContentIsLiveNoMonitor = "content.isLive.noMonitor";

        [Register("KEY_CONTENT_IS_LIVE_NO_SEEK")]
        public const string KeyContentIsLiveNoSeek = "content.isLive.noSeek";

        [Register("KEY_CONTENT_LANGUAGE")]
        public const string KeyContentLanguage = "content.language";

        /// <summary>
        /// Metadata and metrics for content are both Bundles. Each one key stands for a nested set
        /// of values.
        /// </summary>
        [Register("KEY_CONTENT_METADATA")]
        public const string KeyContentMetadata = "content.metadata";

        [Register("KEY_CONTENT_METRICS")]
        public const string KeyContentMetrics = "content.metrics";

        [Register("KEY_CONTENT_PACKAGE")]
        public const string KeyContentPackage = "content.package";

        [Register("KEY_CONTENT_PLAYBACK_TYPE")]
        public const string KeyContentPlaybackType = "content.playbackType";

        [Register("KEY_CONTENT_PRICE")]
        public const string KeyContentPrice = "content.price";

        /// <summary>
        /// The accessor slots for this key are named getProgram and setProgram, without the Content
        /// prefix the other content accessors carry.
        /// </summary>
        [Register("KEY_CONTENT_PROGRAM")]
        public const string KeyContentProgram = "content.program";

        [Register("KEY_CONTENT_RENDITION")]
        public const string KeyContentRendition = "content.rendition";

        [Register("KEY_CONTENT_RESOURCE")]
        public const string KeyContentResource = "content.resource";

        [Register("KEY_CONTENT_SAGA")]
        public const string KeyContentSaga = "content.saga";

        [Register("KEY_CONTENT_SEASON")]
        public const string KeyContentSeason = "content.season";

        /// <summary>
        /// Despite sharing words with content.totalBytes, this key is a boolean flag (setter suffix
        /// _Z). The totalBytes key is a Long count.
        /// </summary>
        [Register("KEY_CONTENT_SEND_TOTAL_BYTES")]
        public const string KeyContentSendTotalBytes = "content.sendTotalBytes";

        [Register("KEY_CONTENT_STREAMING_PROTOCOL")]
        public const string KeyContentStreamingProtocol = "content.streamingProtocol";

        [Register("KEY_CONTENT_SUBTITLES")]
        public const string KeyContentSubtitles = "content.subtitles";

        [Register("KEY_CONTENT_THROUGHPUT")]
        public const string KeyContentThroughput = "content.throughput";

        [Register("KEY_CONTENT_TITLE")]
        public const string KeyContentTitle = "content.title";

        [Register("KEY_CONTENT_TOTAL_BYTES")]
        public const string KeyContentTotalBytes = "content.totalBytes";

        [Register("KEY_CONTENT_TRANSACTION_CODE")]
        public const string KeyContentTransactionCode = "content.transactionCode";

        [Register("KEY_CONTENT_TV_SHOW")]
        public const string KeyContentTvShow = "content.tvShow";

        [Register("KEY_CONTENT_TYPE")]
        public const string KeyContentType = "content.type";

        /// <summary>
        /// The value content.customDimensions differs from the singular content.customDimension.N
        /// keys by one letter. Its setter takes a Bundle, so it holds all dimensions at once. The
        /// constant names drop the Content prefix although the values sit under content.
        /// </summary>
        [Register("KEY_CUSTOM_DIMENSIONS")]
        public const string KeyCustomDimensions = "content.customDimensions";

        /// <summary>
        /// Content custom dimensions run from 1 to 20 and are ordered as text: 1, 10, 11 … 19, 2,
        /// 20, 3 … 9. Dimension 2 therefore follows dimension 19, and dimension 20 follows
        /// dimension 2.
        /// </summary>
        [Register("KEY_CUSTOM_DIMENSION_1")]
        public const string KeyCustomDimension1 = "content.customDimension.1";

        [Register("KEY_CUSTOM_DIMENSION_10")]
        public const string KeyCustomDimension10 = "content.customDimension.10";

        [Register("KEY_CUSTOM_DIMENSION_11")]
        public const string KeyCustomDimension11 = "content.customDimension.11";

        [Register("KEY_CUSTOM_DIMENSION_12")]
        public const string KeyCustomDimension12 = "content.customDimension.12";

        [Register("KEY_CUSTOM_DIMENSION_13")]
        public const string KeyCustomDimension13 = "content.customDimension.13";

        [Register("KEY_CUSTOM_DIMENSION_14")]
        public const string KeyCustomDimension14 = "content.customDimension.14";

        [Register("KEY_CUSTOM_DIMENSION_15")]
        public const string KeyCustomDimension15 = "content.customDimension.15";

        [Register("KEY_CUSTOM_DIMENSION_16")]
        public const string KeyCustomDimension16 = "content.customDimension.16";

        [Register("KEY_CUSTOM_DIMENSION_17")]
        public const string KeyCustomDimension17 = "content.customDimension.17";

        [Register("KEY_CUSTOM_DIMENSION_18")]
        public const string KeyCustomDimension18 = "content.customDimension.18";

        [Register("KEY_CUSTOM_DIMENSION_19")]
        public const string KeyCustomDimension19 = "content.customDimension.19";

        [Register("KEY_CUSTOM_DIMENSION_2")]
        public const string KeyCustomDimension2 = "content.customDimension.2";

        /// <summary>
        /// Dimension 20 follows dimension 2 here only because of text ordering. It is the last
        /// content dimension, and the ad group stops at 10.
        /// </summary>
        [Register("KEY_CUSTOM_DIMENSION_20")]
        public const string KeyCustomDimension20 = "content.customDimension.20";

        [Register("KEY_CUSTOM_DIMENSION_3")]
        public const string KeyCustomDimension3 = "content.customDimension.3";

        [Register("KEY_CUSTOM_DIMENSION_4")]
        public const string KeyCustomDimension4 = "content.customDimension.4";

        [Register("KEY_CUSTOM_DIMENSION_5")]
        public const string KeyCustomDimension5 = "content.customDimension.5";

        [Register("KEY_CUSTOM_DIMENSION_6")]
        public const string KeyCustomDimension6 = "content.customDimension.6";

        [Register("KEY_CUSTOM_DIMENSION_7")]
        public const string KeyCustomDimension7 = "content.customDimension.7";

        [Register("KEY_CUSTOM_DIMENSION_8")]
        public const string KeyCustomDimension8 = "content.customDimension.8";

        [Register("KEY_CUSTOM_DIMENSION_9")]
        public const string KeyCustomDimension9 = "content.customDimension.9";

        /// <summary>
        /// The device.* group holds eight keys: brand, code, edid, id, isAnonymous, model, osName,
        /// osVersion, and type. Most take Strings; isAnonymous is a boolean.
        /// </summary>
        [Register("KEY_DEVICE_BRAND")]
        public const string KeyDeviceBrand = "device.brand";

        [Register("KEY_DEVICE_CODE")]
        public const string KeyDeviceCode = "device.code";

        /// <summary>
        /// The key text is lower-case device.edid, while the accessor slots spell DeviceEDID. There
        /// are two setter slots, one taking a String and one taking a byte array (suffix arrayB).
        /// </summary>
        [Register("KEY_DEVICE_EDID")]
        public const string KeyDeviceEdid = "device.edid";

        [Register("KEY_DEVICE_ID")]
        public const string KeyDeviceId = "device.id";

        /// <summary>
        /// The getter for this boolean is get-prefixed, getDeviceIsAnonymous, rather than
        /// is-prefixed. Keep that in mind when searching for accessors by pattern.
        /// </summary>
        [Register("KEY_DEVICE_IS_ANONYMOUS")]
        public const string KeyDeviceIsAnonymous = "device.isAnonymous";

        [Register("KEY_DEVICE_MODEL")]
        public const string KeyDeviceModel = "device.model";

        [Register("KEY_DEVICE_OS_NAME")]
        public const string KeyDeviceOsName = "device.osName";

        [Register("KEY_DEVICE_OS_VERSION")]
        public const string KeyDeviceOsVersion = "device.osVersion";

        [Register("KEY_DEVICE_TYPE")]
        public const string KeyDeviceType = "device.type";

        /// <summary>
        /// The key is the bare word enabled. Its getter is isEnabled and its setter takes a
        /// primitive boolean.
        /// </summary>
        [Register("KEY_ENABLED")]
        public const string KeyEnabled = "enabled";

        /// <summary>
        /// The three errors.* keys pair with accessors whose word order differs: fatal goes with
        /// getFatalErrors, nonFatal with getNonFatalErrors, and ignore with getErrorsToIgnore.
        /// Their setters take String arrays and are declared at the very end of the class.
        /// </summary>
        [Register("KEY_ERRORS_FATAL")]
        public const string KeyErrorsFatal = "errors.fatal";

        [Register("KEY_ERRORS_IGNORE")]
        public const string KeyErrorsIgnore = "errors.ignore";

        [Register("KEY_ERRORS_NON_FATAL")]
        public const string KeyErrorsNonFatal = "errors.nonFatal";

        /// <summary>
        /// The constant says ExperimentIds, but the stored key is just experiments. Its setter
        /// takes an ArrayList of identifiers.
        /// </summary>
        [Register("KEY_EXPERIMENT_IDS")]
        public const string KeyExperimentIds = "experiments";

        [Register("KEY_FORCEINIT")]
        public const string KeyForceinit = "forceInit";

        /// <summary>
        /// The value is under ad. (ad.givenAds), but the constant name has no Ad prefix, so it
        /// sorts here among the G names. Its setter takes a boxed Integer.
        /// </summary>
        [Register("KEY_GIVEN_ADS")]
        public const string KeyGivenAds = "ad.givenAds";

        [Register("KEY_HOST")]
        public const string KeyHost = "host";

        /// <summary>
        /// httpSecure is a flat boolean key. Its getter is isHttpSecure.
        /// </summary>
        [Register("KEY_HTTP_SECURE")]
        public const string KeyHttpSecure = "httpSecure";

        /// <summary>
        /// The network.* group holds three keys: connection type, ip and isp. The accessor slots
        /// spell IP in capitals (getNetworkIP) but Isp in mixed case.
        /// </summary>
        [Register("KEY_NETWORK_CONNECTION_TYPE")]
        public const string KeyNetworkConnectionType = "network.connectionType";

        [Register("KEY_NETWORK_IP")]
        public const string KeyNetworkIp = "network.ip";

        [Register("KEY_NETWORK_ISP")]
        public const string KeyNetworkIsp = "network.isp";

        [Register("KEY_OFFLINE")]
        public const string KeyOffline = "offline";

        /// <summary>
        /// Of the parse.* keys, the CDN name header takes a String, the node list an ArrayList and
        /// the TTL a primitive int. The other parse keys are booleans, including the CDN switch
        /// header, even though the name header beside it is a String.
        /// </summary>
        [Register("KEY_PARSE_CDN_NAME_HEADER")]
        public const string KeyParseCdnNameHeader = "parse.cdnNameHeader";

        [Register("KEY_PARSE_CDN_NODE")]
        public const string KeyParseCdnNode = "parse.cdnNode";

        /// <summary>
        /// parse.cdnNode.list extends parse.cdnNode by one segment. The first holds a list, while
        /// parse.cdnNode is a boolean toggle, so the two share text but not type.
        /// </summary>
        [Register("KEY_PARSE_CDN_NODE_LIST")]
        public const string KeyParseCdnNodeList = "parse.cdnNode.list";

        [Register("KEY_PARSE_CDN_SWITCH_HEADER")]
        public const string KeyParseCdnSwitchHeader = "parse.cdnSwitchHeader";

        /// <summary>
        /// The key text keeps TTL in capitals (parse.cdnTTL). Its setter takes a primitive int, so
        /// zero is a real value and null is not possible.
        /// </summary>
        [Register("KEY_PARSE_CDN_TTL")]
        public const string KeyParseCdnTtl = "parse.cdnTTL";

        [Register("KEY_PARSE_DASH")]
        public const string KeyParseDash = "parse.dash";

        [Register("KEY_PARSE_HLS")]
        public const string KeyParseHls = "parse.hls";

        [Register("KEY_PARSE_LOCATION_HEADER")]
        public const string KeyParseLocationHeader = "parse.locationHeader";

        [Register("KEY_PARSE_MANIFEST")]
        public const string KeyParseManifest = "parse.manifest";

        /// <summary>
        /// pendingMetadata takes an ArrayList. The flat boolean waitForMetadata is at the end of
        /// the key list.
        /// </summary>
        [Register("KEY_PENDING_METADATA")]
        public const string KeyPendingMetadata = "pendingMetadata";

        /// <summary>
        /// This is the only session.* key. Its value is set as a Bundle of metrics.
        /// </summary>
        [Register("KEY_SESSION_METRICS")]
        public const string KeySessionMetrics = "session.metrics";

        /// <summary>
        /// The constants say Ss, but the stored prefix is smartswitch., and the accessor slots
        /// spell SmartSwitch. All three codes take Strings.
        /// </summary>
        [Register("KEY_SS_CONFIG_CODE")]
        public const string KeySsConfigCode = "smartswitch.configCode";

        [Register("KEY_SS_CONTRACT_CODE")]
        public const string KeySsContractCode = "smartswitch.contractCode";

        [Register("KEY_SS_GROUP_CODE")]
        public const string KeySsGroupCode = "smartswitch.groupCode";

        /// <summary>
        /// The constant lacks a Content prefix, but the value lives under content. Its getter and
        /// setter slots sit apart from the rest, among the last delegate fields.
        /// </summary>
        [Register("KEY_TRANSPORT_FORMAT")]
        public const string KeyTransportFormat = "content.transportFormat";

        /// <summary>
        /// urlToParse is a flat String key. It is not part of the parse.* group despite the shared
        /// word.
        /// </summary>
        [Register("KEY_URL_TO_PARSE")]
        public const string KeyUrlToParse = "urlToParse";

        [Register("KEY_USERNAME")]
        public const string KeyUsername = "username";

        [Register("KEY_USER_ANONYMOUS_ID")]
        public const string KeyUserAnonymousId = "user.anonymousId";

        [Register("KEY_USER_EMAIL")]
        public const string KeyUserEmail = "user.email";

        [Register("KEY_USER_OBFUSCATE_IP")]
        public const string KeyUserObfuscateIp = "user.obfuscateIp";

        [Register("KEY_USER_TYPE")]
        public const string KeyUserType = "user.type";

        /// <summary>
        /// The constant is KeyWaitMetadata, and the stored key is waitForMetadata, a boolean.
        /// </summary>
        [Register("KEY_WAIT_METADATA")]
        public const string KeyWaitMetadata = "waitForMetadata";

        /// <summary>
        /// Each field's name is the Java method name plus its JNI parameter descriptor, with '/'
        /// and ';' turned into '_'. For example, setAccountCode(String) has the descriptor
        /// Ljava/lang/String;, which gives the suffix _Ljava_lang_String_. Getters take no
        /// parameters, so they have no suffix. The fields are static, so all instances share them,
        /// and they start as null.
        /// </summary>
        static System.Delegate? cb_getAccountCode;
        static System.Delegate? cb_setAccountCode_Ljava_lang_String_;
        static System.Delegate? cb_getAdBreaksTime;
        static System.Delegate? cb_setAdBreaksTime_Ljava_util_ArrayList_;
        static System.Delegate? cb_getAdCampaign;
        static System.Delegate? cb_setAdCampaign_Ljava_lang_String_;
        static System.Delegate? cb_getAdCreativeId;
        static System.Delegate? cb_setAdCreativeId_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension1;
        static System.Delegate? cb_setAdCustomDimension1_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension10;
        static System.Delegate? cb_setAdCustomDimension10_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension2;
        static System.Delegate? cb_setAdCustomDimension2_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension3;
        static System.Delegate? cb_setAdCustomDimension3_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension4;
        static System.Delegate? cb_setAdCustomDimension4_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension5;
        static System.Delegate? cb_setAdCustomDimension5_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension6;
        static System.Delegate? cb_setAdCustomDimension6_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension7;
        static System.Delegate? cb_setAdCustomDimension7_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension8;
        static System.Delegate? cb_setAdCustomDimension8_Ljava_lang_String_;
        static System.Delegate? cb_getAdCustomDimension9;
        static System.Delegate? cb_setAdCustomDimension9_Ljava_lang_String_;
        static System.Delegate? cb_getAdExpectedBreaks;
        /// <summary>
        /// The _Ljava_lang_Integer_ suffix marks a boxed Integer parameter, which Java allows to be
        /// null. This differs from the _I primitive int used further down, which cannot be null.
        /// </summary>
        static System.Delegate? cb_setAdExpectedBreaks_Ljava_lang_Integer_;
        static System.Delegate? cb_getAdExpectedPattern;
        /// <summary>
        /// The _Landroid_os_Bundle_ suffix means the setter takes an android.os.Bundle, a key/value
        /// container, rather than a scalar.
        /// </summary>
        static System.Delegate? cb_setAdExpectedPattern_Landroid_os_Bundle_;
        static System.Delegate? cb_getAdGivenBreaks;
        static System.Delegate? cb_setAdGivenBreaks_Ljava_lang_Integer_;
        static System.Delegate? cb_getAdIgnore;
        /// <summary>
        /// _Z is the JNI descriptor for a primitive boolean. Its paired getter here is get-prefixed
        /// (getAdIgnore), not is-prefixed.
        /// </summary>
        static System.Delegate? cb_setAdIgnore_Z;
        static System.Delegate? cb_getAdMetadata;
        static System.Delegate? cb_setAdMetadata_Landroid_os_Bundle_;
        static System.Delegate? cb_getAdProvider;
        static System.Delegate? cb_setAdProvider_Ljava_lang_String_;
        static System.Delegate? cb_getAdResource;
        static System.Delegate? cb_setAdResource_Ljava_lang_String_;
        static System.Delegate? cb_getAdTitle;
        static System.Delegate? cb_setAdTitle_Ljava_lang_String_;
        static System.Delegate? cb_getAdsAfterStop;
        /// <summary>
        /// _I is the JNI descriptor for a primitive int. This slot and setParseCdnTTL_I are the
        /// only int setters in the list.
        /// </summary>
        static System.Delegate? cb_setAdsAfterStop_I;
        static System.Delegate? cb_getAppName;
        static System.Delegate? cb_setAppName_Ljava_lang_String_;
        static System.Delegate? cb_getAppReleaseVersion;
        static System.Delegate? cb_setAppReleaseVersion_Ljava_lang_String_;
        /// <summary>
        /// The is-prefixed getters pair with _Z setters in this class, except isAdBlockerDetected,
        /// whose setter takes a boxed Boolean.
        /// </summary>
        static System.Delegate? cb_isAutoDetectBackground;
        static System.Delegate? cb_setAutoDetectBackground_Z;
        static System.Delegate? cb_isAutoStart;
        static System.Delegate? cb_setAutoStart_Z;
        static System.Delegate? cb_getContentBitrate;
        /// <summary>
        /// _Ljava_lang_Long_ marks a boxed Long. The same suffix appears on throughput and total
        /// bytes.
        /// </summary>
        static System.Delegate? cb_setContentBitrate_Ljava_lang_Long_;
        static System.Delegate? cb_getContentCdn;
        static System.Delegate? cb_setContentCdn_Ljava_lang_String_;
        static System.Delegate? cb_getContentCdnNode;
        static System.Delegate? cb_setContentCdnNode_Ljava_lang_String_;
        static System.Delegate? cb_getContentCdnType;
        static System.Delegate? cb_setContentCdnType_Ljava_lang_String_;
        static System.Delegate? cb_getContentChannel;
        static System.Delegate? cb_setContentChannel_Ljava_lang_String_;
        static System.Delegate? cb_getContentContractedResolution;
        static System.Delegate? cb_setContentContractedResolution_Ljava_lang_String_;
        static System.Delegate? cb_getContentCost;
        static System.Delegate? cb_setContentCost_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension1;
        static System.Delegate? cb_setContentCustomDimension1_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension10;
        static System.Delegate? cb_setContentCustomDimension10_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension11;
        static System.Delegate? cb_setContentCustomDimension11_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension12;
        static System.Delegate? cb_setContentCustomDimension12_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension13;
        static System.Delegate? cb_setContentCustomDimension13_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension14;
        static System.Delegate? cb_setContentCustomDimension14_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension15;
        static System.Delegate? cb_setContentCustomDimension15_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension16;
        static System.Delegate? cb_setContentCustomDimension16_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension17;
        static System.Delegate? cb_setContentCustomDimension17_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension18;
        static System.Delegate? cb_setContentCustomDimension18_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension19;
        static System.Delegate? cb_setContentCustomDimension19_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension2;
        static System.Delegate? cb_setContentCustomDimension2_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension20;
        static System.Delegate? cb_setContentCustomDimension20_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension3;
        static System.Delegate? cb_setContentCustomDimension3_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension4;
        static System.Delegate? cb_setContentCustomDimension4_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension5;
        static System.Delegate? cb_setContentCustomDimension5_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension6;
        static System.Delegate? cb_setContentCustomDimension6_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension7;
        static System.Delegate? cb_setContentCustomDimension7_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension8;
        static System.Delegate? cb_setContentCustomDimension8_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimension9;
        static System.Delegate? cb_setContentCustomDimension9_Ljava_lang_String_;
        static System.Delegate? cb_getContentCustomDimensions;
        /// <summary>
        /// The plural custom-dimensions slot takes a Bundle. The twenty singular dimension slots
        /// above it each take a String.
        /// </summary>
        static System.Delegate? cb_setContentCustomDimensions_Landroid_os_Bundle_;
        static System.Delegate? cb_getContentDrm;
        static System.Delegate? cb_setContentDrm_Ljava_lang_String_;
        static System.Delegate? cb_getContentDuration;
        /// <summary>
        /// _Ljava_lang_Double_ marks a boxed Double. Duration and fps are the only Double setters
        /// here.
        /// </summary>
        static System.Delegate? cb_setContentDuration_Ljava_lang_Double_;
        static System.Delegate? cb_getContentEncodingAudioCodec;
        static System.Delegate? cb_setContentEncodingAudioCodec_Ljava_lang_String_;
        static System.Delegate? cb_getContentEncodingCodecProfile;
        static System.Delegate? cb_setContentEncodingCodecProfile_Ljava_lang_String_;
        static System.Delegate? cb_getContentEncodingCodecSettings;
        static System.Delegate? cb_setContentEncodingCodecSettings_Landroid_os_Bundle_;
        static System.Delegate? cb_getContentEncodingContainerFormat;
        static System.Delegate? cb_setContentEncodingContainerFormat_Ljava_lang_String_;
        static System.Delegate? cb_getContentEncodingVideoCodec;
        static System.Delegate? cb_setContentEncodingVideoCodec_Ljava_lang_String_;
        static System.Delegate? cb_getContentEpisodeTitle;
        static System.Delegate? cb_setContentEpisodeTitle_Ljava_lang_String_;
        static System.Delegate? cb_getContentFps;
        static System.Delegate? cb_setContentFps_Ljava_lang_Double_;
        static System.Delegate? cb_getContentGenre;
        static System.Delegate? cb_setContentGenre_Ljava_lang_String_;
        static System.Delegate? cb_getContentGracenoteId;
        static System.Delegate? cb_setContentGracenoteId_Ljava_lang_String_;
        static System.Delegate? cb_getContentId;
        static System.Delegate? cb_setContentId_Ljava_lang_String_;
        static System.Delegate? cb_getContentImdbId;
        static System.Delegate? cb_setContentImdbId_Ljava_lang_String_;
        static System.Delegate? cb_getContentIsLive;
        /// <summary>
        /// The isLive setter takes a boxed Boolean, while the noMonitor and noSeek setters just
        /// below take a primitive boolean (_Z).
        /// </summary>
        static System.Delegate? cb_setContentIsLive_Ljava_lang_Boolean_;
        static System.Delegate? cb_getContentIsLiveNoMonitor;
        static System.Delegate? cb_setContentIsLiveNoMonitor_Z;
        static System.Delegate? cb_getContentIsLiveNoSeek;
        static System.Delegate? cb_setContentIsLiveNoSeek_Z;
        static System.Delegate? cb_getContentLanguage;
        static System.Delegate? cb_setContentLanguage_Ljava_lang_String_;
        static System.Delegate? cb_getContentMetadata;
        static System.Delegate? cb_setContentMetadata_Landroid_os_Bundle_;
        static System.Delegate? cb_getContentMetrics;
        static System.Delegate? cb_setContentMetrics_Landroid_os_Bundle_;
        static System.Delegate? cb_getContentPackage;
        static System.Delegate? cb_setContentPackage_Ljava_lang_String_;
        static System.Delegate? cb_getContentPlaybackType;
        static System.Delegate? cb_setContentPlaybackType_Ljava_lang_String_;
        static System.Delegate? cb_getContentPrice;
        static System.Delegate? cb_setContentPrice_Ljava_lang_String_;
        static System.Delegate? cb_getContentRendition;
        static System.Delegate? cb_setContentRendition_Ljava_lang_String_;
        static System.Delegate? cb_getContentResource;
        static System.Delegate? cb_setContentResource_Ljava_lang_String_;
        static System.Delegate? cb_getContentSaga;
        static System.Delegate? cb_setContentSaga_Ljava_lang_String_;
        static System.Delegate? cb_getContentSeason;
        static System.Delegate? cb_setContentSeason_Ljava_lang_String_;
        static System.Delegate? cb_getContentSendTotalBytes;
        static System.Delegate? cb_setContentSendTotalBytes_Z;
        static System.Delegate? cb_getContentStreamingProtocol;
        static System.Delegate? cb_setContentStreamingProtocol_Ljava_lang_String_;
        static System.Delegate? cb_getContentSubtitles;
        static System.Delegate? cb_setContentSubtitles_Ljava_lang_String_;
        static System.Delegate? cb_getContentThroughput;
        static System.Delegate? cb_setContentThroughput_Ljava_lang_Long_;
        static System.Delegate? cb_getContentTitle;
        static System.Delegate? cb_setContentTitle_Ljava_lang_String_;
        static System.Delegate? cb_getContentTotalBytes;
        static System.Delegate? cb_setContentTotalBytes_Ljava_lang_Long_;
        static System.Delegate? cb_getContentTransactionCode;
        static System.Delegate? cb_setContentTransactionCode_Ljava_lang_String_;
        static System.Delegate? cb_getContentTvShow;
        static System.Delegate? cb_setContentTvShow_Ljava_lang_String_;
        static System.Delegate? cb_getContentType;
        static System.Delegate? cb_setContentType_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceBrand;
        static System.Delegate? cb_setDeviceBrand_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceCode;
        static System.Delegate? cb_setDeviceCode_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceEDID;
        /// <summary>
        /// This is the String form of the EDID setter. The byte-array form, setDeviceEDID_arrayB,
        /// is declared near the end, so there are two slots for one Java name, told apart only by
        /// suffix.
        /// </summary>
        static System.Delegate? cb_setDeviceEDID_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceId;
        static System.Delegate? cb_setDeviceId_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceIsAnonymous;
        static System.Delegate? cb_setDeviceIsAnonymous_Z;
        static System.Delegate? cb_getDeviceModel;
        static System.Delegate? cb_setDeviceModel_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceOsName;
        static System.Delegate? cb_setDeviceOsName_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceOsVersion;
        static System.Delegate? cb_setDeviceOsVersion_Ljava_lang_String_;
        static System.Delegate? cb_getDeviceType;
        static System.Delegate? cb_setDeviceType_Ljava_lang_String_;
        static System.Delegate? cb_isEnabled;
        static System.Delegate? cb_setEnabled_Z;
        static System.Delegate? cb_getExperimentIds;
        /// <summary>
        /// _Ljava_util_ArrayList_ marks a java.util.ArrayList parameter. Experiments, ad break
        /// times, pending metadata and the CDN node list use it.
        /// </summary>
        static System.Delegate? cb_setExperimentIds_Ljava_util_ArrayList_;
        static System.Delegate? cb_isForceInit;
        static System.Delegate? cb_setForceInit_Z;
        static System.Delegate? cb_getGivenAds;
        static System.Delegate? cb_setGivenAds_Ljava_lang_Integer_;
        static System.Delegate? cb_getHost;
        static System.Delegate? cb_setHost_Ljava_lang_String_;
        static System.Delegate? cb_isHttpSecure;
        static System.Delegate? cb_setHttpSecure_Z;
        /// <summary>
        /// No Key constant in this class has linkedViewId as its value. The string this pair reads
        /// or writes is not fixed by any constant here.
        /// </summary>
        static System.Delegate? cb_getLinkedViewId;
        static System.Delegate? cb_setLinkedViewId_Ljava_lang_String_;
        static System.Delegate? cb_getNetworkConnectionType;
        static System.Delegate? cb_setNetworkConnectionType_Ljava_lang_String_;
        /// <summary>
        /// The slot names spell IP in capitals, while the key constant is KeyNetworkIp with value
        /// network.ip. Match on the value.
        /// </summary>
        static System.Delegate? cb_getNetworkIP;
        static System.Delegate? cb_setNetworkIP_Ljava_lang_String_;
        static System.Delegate? cb_getNetworkIsp;
        static System.Delegate? cb_setNetworkIsp_Ljava_lang_String_;
        static System.Delegate? cb_isOffline;
        static System.Delegate? cb_setOffline_Z;
        static System.Delegate? cb_getParseCdnNameHeader;
        static System.Delegate? cb_setParseCdnNameHeader_Ljava_lang_String_;
        static System.Delegate? cb_isParseCdnNode;
        static System.Delegate? cb_setParseCdnNode_Z;
        static System.Delegate? cb_getParseCdnNodeList;
        static System.Delegate? cb_setParseCdnNodeList_Ljava_util_ArrayList_;
        static System.Delegate? cb_isParseCdnSwitchHeader;
        static System.Delegate? cb_setParseCdnSwitchHeader_Z;
        static System.Delegate? cb_getParseCdnTTL;
        static System.Delegate? cb_setParseCdnTTL_I;
        static System.Delegate? cb_isParseDash;
        static System.Delegate? cb_setParseDash_Z;
        static System.Delegate? cb_isParseHls;
        static System.Delegate? cb_setParseHls_Z;
        static System.Delegate? cb_isParseLocationHeader;
        static System.Delegate? cb_setParseLocationHeader_Z;
        static System.Delegate? cb_isParseManifest;
        static System.Delegate? cb_setParseManifest_Z;
        static System.Delegate? cb_getPendingMetadata;
        static System.Delegate? cb_setPendingMetadata_Ljava_util_ArrayList_;
        /// <summary>
        /// These slots pair with the content.program key, even though their names lack the Content
        /// prefix.
        /// </summary>
        static System.Delegate? cb_getProgram;
        static System.Delegate? cb_setProgram_Ljava_lang_String_;
        static System.Delegate? cb_getSessionMetrics;
        static System.Delegate? cb_setSessionMetrics_Landroid_os_Bundle_;
        static System.Delegate? cb_getSmartSwitchConfigCode;
        static System.Delegate? cb_setSmartSwitchConfigCode_Ljava_lang_String_;
        static System.Delegate? cb_getSmartSwitchContractCode;
        static System.Delegate? cb_setSmartSwitchContractCode_Ljava_lang_String_;
        static System.Delegate? cb_getSmartSwitchGroupCode;
        static System.Delegate? cb_setSmartSwitchGroupCode_Ljava_lang_String_;
        static System.Delegate? cb_getUrlToParse;
        static System.Delegate? cb_setUrlToParse_Ljava_lang_String_;
        static System.Delegate? cb_getUserAnonymousId;
        static System.Delegate? cb_setUserAnonymousId_Ljava_lang_String_;
        static System.Delegate? cb_getUserEmail;
        static System.Delegate? cb_setUserEmail_Ljava_lang_String_;
        static System.Delegate? cb_getUserObfuscateIp;
        static System.Delegate? cb_setUserObfuscateIp_Z;
        static System.Delegate? cb_getUserType;
        static System.Delegate? cb_setUserType_Ljava_lang_String_;
        static System.Delegate? cb_getUsername;
        static System.Delegate? cb_setUsername_Ljava_lang_String_;
        static System.Delegate? cb_getWaitForMetadata;
        static System.Delegate? cb_setWaitForMetadata_Z;
        /// <summary>
        /// The three error getters have no setter beside them. Their setters follow a few lines
        /// down and take String arrays rather than single Strings.
        /// </summary>
        static System.Delegate? cb_getErrorsToIgnore;
        static System.Delegate? cb_getFatalErrors;
        static System.Delegate? cb_getNonFatalErrors;
        static System.Delegate? cb_getTransportFormat;
        /// <summary>
        /// AdBlockerDetected is declared out of alphabetical order, after the error getters. Its
        /// setter takes a boxed Boolean.
        /// </summary>
        static System.Delegate? cb_isAdBlockerDetected;
        static System.Delegate? cb_setAdBlockerDetected_Ljava_lang_Boolean_;
        /// <summary>
        /// The arrayB suffix is the descriptor [B, a Java byte array. This is the second setter
        /// slot for the same Java name as setDeviceEDID_Ljava_lang_String_.
        /// </summary>
        static System.Delegate? cb_setDeviceEDID_arrayB;
        /// <summary>
        /// The arrayLjava_lang_String_ suffix is the descriptor [Ljava/lang/String;, a Java String
        /// array. It is shared by the ignore, fatal and non-fatal error setters.
        /// </summary>
        static System.Delegate? cb_setErrorsToIgnore_arrayLjava_lang_String_;
        static System.Delegate? cb_setFatalErrors_arrayLjava_lang_String_;
        static System.Delegate? cb_setNonFatalErrors_arrayLjava_lang_String_;
        /// <summary>
        /// The transport-format setter is the last slot and takes a String. Its getter is
        /// cb_getTransportFormat, declared a few lines above.
        /// </summary>
        static System.Delegate? cb_setTransportFormat_Ljava_lang_String_;
    }
}
