/*
 * Exposes two Java constant holders from the library's constants package to managed Android code:
 * RequestParams, a set of string keys, and Services, a set of slash-prefixed string values. Each
 * class wraps a Java object that managed code reaches only through its static Instance property,
 * which reads the Java INSTANCE field over JNI and wraps the returned handle. The string values
 * are C# const fields, so they are compiled into callers and never read from Java at run time. The
 * Register attributes only record which Java field each value mirrors. Within each class, one
 * static _members table, built once from the JNI class path, feeds Instance, class_ref and the
 * three overrides at the end.
 */
using Android.Runtime;
using Java.Interop;
using Com.Zentemex.Zenrotra.Lib6.Constants;

namespace Com.Zentemex.Zenrotra.Lib6.Constants {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.constants']/class[@name='RequestParams']"
    [Register("com/zentemex/zenrotra/lib6/constants/RequestParams", DoNotGenerateAcw = true)]
    public sealed partial class RequestParams : global::Java.Lang.Object {
        /// <summary>
        /// Each get does a JNI static field read of INSTANCE and wraps the returned local
        /// reference. TransferLocalRef hands that local reference to the wrapper, which then
        /// releases it, so the caller must not release the handle. The string given to
        /// GetObjectValue is the field name, a dot, then the JNI type descriptor (L, the class
        /// path, and a semicolon). It must match the Java field exactly or the lookup fails.
        /// </summary>
        [Register ("INSTANCE")]
        public static global::Com.Zentemex.Zenrotra.Lib6.Constants.RequestParams Instance {
            get {
                // The null-forgiving operator only silences the compiler's nullable warning; it
                // adds no runtime check on what GetObject returns.
                return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Constants.RequestParams>(_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zentemex/zenrotra/lib6/constants/RequestParams;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Used when the runtime turns an existing Java reference into a managed peer. transfer
        /// says whether the peer takes ownership of javaReference or leaves it with the caller. The
        /// constructor is internal and the class declares no other, so outside code cannot create
        /// instances and gets one only through Instance.
        /// </summary>
        internal RequestParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the JNI class path (slash-separated, no extension) and the managed type, built
        /// once when the type initializes and shared by every member below. The path must equal the
        /// Register attribute on the class and the type part of the descriptor in Instance, or the
        /// class or field lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/constants/RequestParams", typeof (RequestParams));

        /// <summary>
        /// Every key follows one pattern: Register names the Java field in upper snake case, and
        /// the const holds the string itself. C# inlines const values into the assemblies that use
        /// them. Changing a value here therefore leaves already compiled callers on the old string
        /// until they are rebuilt, and it never changes the Java field.
        /// </summary>
        [Register ("ACCOUNT_CODE")]
        public const string AccountCode = "accountCode";

        [Register ("ADS_BLOCKED")]
        public const string AdsBlocked = "adsBlocked";

        [Register ("ADS_EXPECTED")]
        public const string AdsExpected = "adsExpected";

        /// <summary>
        /// The ad keys from here to AdViewedDuration are the camelCase form of the Java name:
        /// AD_BUFFER_DURATION becomes adBufferDuration.
        /// </summary>
        [Register ("AD_ADAPTER_VERSION")]
        public const string AdAdapterVersion = "adAdapterVersion";

        [Register ("AD_BITRATE")]
        public const string AdBitrate = "adBitrate";

        [Register ("AD_BUFFER_DURATION")]
        public const string AdBufferDuration = "adBufferDuration";

        [Register ("AD_CAMPAIGN")]
        public const string AdCampaign = "adCampaign";

        [Register ("AD_CREATIVE_ID")]
        public const string AdCreativeId = "adCreativeId";

        [Register ("AD_DURATION")]
        public const string AdDuration = "adDuration";

        [Register ("AD_INSERTION_TYPE")]
        public const string AdInsertionType = "adInsertionType";

        [Register ("AD_JOIN_DURATION")]
        public const string AdJoinDuration = "adJoinDuration";

        [Register ("AD_PAUSE_DURATION")]
        public const string AdPauseDuration = "adPauseDuration";

        [Register ("AD_PLAYER_VERSION")]
        public const string AdPlayerVersion = "adPlayerVersion";

        [Register ("AD_PLAYHEAD")]
        public const string AdPlayhead = "adPlayhead";

        [Register ("AD_PROPERTIES")]
        public const string AdProperties = "adProperties";

        [Register ("AD_PROVIDER")]
        public const string AdProvider = "adProvider";

        [Register ("AD_RESOURCE")]
        public const string AdResource = "adResource";

        [Register ("AD_TITLE")]
        public const string AdTitle = "adTitle";

        [Register ("AD_TOTAL_DURATION")]
        public const string AdTotalDuration = "adTotalDuration";

        [Register ("AD_URL")]
        public const string AdUrl = "adUrl";

        [Register ("AD_VIEWABILITY")]
        public const string AdViewability = "adViewability";

        [Register ("AD_VIEWED_DURATION")]
        public const string AdViewedDuration = "adViewedDuration";

        /// <summary>
        /// Unlike the other ad keys, this value is the bare string position with no ad prefix. Code
        /// matching on the value must use position.
        /// </summary>
        [Register ("AD_POSITION")]
        public const string AdPosition = "position";

        [Register ("ANONYMOUS_USER")]
        public const string AnonymousUser = "anonymousUser";

        [Register ("APP_NAME")]
        public const string AppName = "appName";

        [Register ("APP_RELEASE_VERSION")]
        public const string AppReleaseVersion = "appReleaseVersion";

        [Register ("AUDIO")]
        public const string Audio = "audio";

        [Register ("AUDIO_CODEC")]
        public const string AudioCodec = "audioCodec";

        [Register ("BITRATE")]
        public const string Bitrate = "bitrate";

        [Register ("BREAKS_TIME")]
        public const string BreaksTime = "breaksTime";

        [Register ("BUFFER_DURATION")]
        public const string BufferDuration = "bufferDuration";

        [Register ("CDN")]
        public const string Cdn = "cdn";

        [Register ("CDN_DOWNLOADED_TRAFFIC")]
        public const string CdnDownloadedTraffic = "cdnDownloadedTraffic";

        [Register ("CHANNEL")]
        public const string Channel = "channel";

        [Register ("CODEC_PROFILE")]
        public const string CodecProfile = "codecProfile";

        [Register ("CODEC_SETTINGS")]
        public const string CodecSettings = "codecSettings";

        [Register ("CONNECTION_TYPE")]
        public const string ConnectionType = "connectionType";

        [Register ("CONTAINER_FORMAT")]
        public const string ContainerFormat = "containerFormat";

        [Register ("CONTENT_ID")]
        public const string ContentId = "contentId";

        [Register ("CONTENT_LANGUAGE")]
        public const string ContentLanguage = "contentLanguage";

        [Register ("CONTENT_TYPE")]
        public const string ContentType = "contentType";

        [Register ("CONTRACTED_RESOLUTION")]
        public const string ContractedResolution = "contractedResolution";

        [Register ("COST")]
        public const string Cost = "cost";

        /// <summary>
        /// The value is edid, without the device prefix that the Java and C# names carry.
        /// </summary>
        [Register ("DEVICE_EDID")]
        public const string DeviceEdid = "edid";

        /// <summary>
        /// The value is deviceUUID, not deviceId. Default .NET string and dictionary comparisons
        /// are ordinal and case-sensitive, so key matching needs this exact spelling.
        /// </summary>
        [Register ("DEVICE_ID")]
        public const string DeviceId = "deviceUUID";

        [Register ("DEVICE_INFO")]
        public const string DeviceInfo = "deviceInfo";

        [Register ("DIMENSIONS")]
        public const string Dimensions = "dimensions";

        [Register ("DRM")]
        public const string Drm = "drm";

        [Register ("DROPPED_FRAMES")]
        public const string DroppedFrames = "droppedFrames";

        [Register ("EMAIL")]
        public const string Email = "email";

        [Register ("EXPECTED_ADS")]
        public const string ExpectedAds = "expectedAds";

        [Register ("EXPECTED_BREAKS")]
        public const string ExpectedBreaks = "expectedBreaks";

        [Register ("EXPECTED_PATTERN")]
        public const string ExpectedPattern = "expectedPattern";

        [Register ("EXPERIMENTS")]
        public const string Experiments = "experiments";

        /// <summary>
        /// The ten EXTRAPARAM keys are declared in the string order of their Java names, so 10 sits
        /// between 1 and 2. Declaration order has no effect. Each value is extraparam followed by
        /// its number.
        /// </summary>
        [Register ("EXTRAPARAM_1")]
        public const string Extraparam1 = "extraparam1";

        [Register ("EXTRAPARAM_10")]
        public const string Extraparam10 = "extraparam10";

        [Register ("EXTRAPARAM_2")]
        public const string Extraparam2 = "extraparam2";

        [Register ("EXTRAPARAM_3")]
        public const string Extraparam3 = "extraparam3";

        [Register ("EXTRAPARAM_4")]
        public const string Extraparam4 = "extraparam4";

        [Register ("EXTRAPARAM_5")]
        public const string Extraparam5 = "extraparam5";

        [Register ("EXTRAPARAM_6")]
        public const string Extraparam6 = "extraparam6";

        [Register ("EXTRAPARAM_7")]
        public const string Extraparam7 = "extraparam7";

        [Register ("EXTRAPARAM_8")]
        public const string Extraparam8 = "extraparam8";

        [Register ("EXTRAPARAM_9")]
        public const string Extraparam9 = "extraparam9";

        [Register ("FPS")]
        public const string Fps = "fps";

        [Register ("FULLSCREEN")]
        public const string Fullscreen = "fullscreen";

        [Register ("GENRE")]
        public const string Genre = "genre";

        [Register ("GIVEN_ADS")]
        public const string GivenAds = "givenAds";

        [Register ("GIVEN_BREAKS")]
        public const string GivenBreaks = "givenBreaks";

        /// <summary>
        /// This value ends in upper-case ID, as does IMDB_ID two keys below, whereas the
        /// HOUSEHOLD_ID and CONTENT_ID values end in Id. A case-sensitive match needs the exact
        /// form.
        /// </summary>
        [Register ("GRACENOTE_ID")]
        public const string GracenoteId = "gracenoteID";

        [Register ("HOUSEHOLD_ID")]
        public const string HouseholdId = "householdId";

        [Register ("IMDB_ID")]
        public const string ImdbId = "imdbID";

        [Register ("IP")]
        public const string Ip = "ip";

        [Register ("ISP")]
        public const string Isp = "isp";

        [Register ("JOIN_DURATION")]
        public const string JoinDuration = "joinDuration";

        [Register ("LANGUAGE")]
        public const string Language = "language";

        [Register ("LATENCY")]
        public const string Latency = "latency";

        [Register ("LIVE")]
        public const string Live = "live";

        [Register ("MEDIA_DURATION")]
        public const string MediaDuration = "mediaDuration";

        [Register ("MEDIA_RESOURCE")]
        public const string MediaResource = "mediaResource";

        [Register ("METRICS")]
        public const string Metrics = "metrics";

        [Register ("NAV_CONTEXT")]
        public const string NavContext = "navContext";

        [Register ("NODE_HOST")]
        public const string NodeHost = "nodeHost";

        [Register ("NODE_TYPE")]
        public const string NodeType = "nodeType";

        [Register ("NODE_TYPE_STRING")]
        public const string NodeTypeString = "nodeTypeString";

        [Register ("OBFUSCATE_IP")]
        public const string ObfuscateIp = "obfuscateIp";

        [Register ("P2P_DOWNLOADED_TRAFFIC")]
        public const string P2pDownloadedTraffic = "p2pDownloadedTraffic";

        [Register ("PACKAGE")]
        public const string Package = "package";

        [Register ("PACKET_LOSS")]
        public const string PacketLoss = "packetLoss";

        [Register ("PACKET_SENT")]
        public const string PacketSent = "packetSent";

        /// <summary>
        /// These are twenty PARAM keys, param1 to param20, ordered like the EXTRAPARAM keys by the
        /// string order of their Java names (1, 10 to 19, 2, 20, 3 to 9). Their values share no
        /// prefix with the extraparam values, so the two sets never collide.
        /// </summary>
        [Register ("PARAM_1")]
        public const string Param1 = "param1";

        [Register ("PARAM_10")]
        public const string Param10 = "param10";

        [Register ("PARAM_11")]
        public const string Param11 = "param11";

        [Register ("PARAM_12")]
        public const string Param12 = "param12";

        [Register ("PARAM_13")]
        public const string Param13 = "param13";

        [Register ("PARAM_14")]
        public const string Param14 = "param14";

        [Register ("PARAM_15")]
        public const string Param15 = "param15";

        [Register ("PARAM_16")]
        public const string Param16 = "param16";

        [Register ("PARAM_17")]
        public const string Param17 = "param17";

        [Register ("PARAM_18")]
        public const string Param18 = "param18";

        [Register ("PARAM_19")]
        public const string Param19 = "param19";

        [Register ("PARAM_2")]
        public const string Param2 = "param2";

        [Register ("PARAM_20")]
        public const string Param20 = "param20";

        [Register ("PARAM_3")]
        public const string Param3 = "param3";

        [Register ("PARAM_4")]
        public const string Param4 = "param4";

        [Register ("PARAM_5")]
        public const string Param5 = "param5";

        [Register ("PARAM_6")]
        public const string Param6 = "param6";

        [Register ("PARAM_7")]
        public const string Param7 = "param7";

        [Register ("PARAM_8")]
        public const string Param8 = "param8";

        [Register ("PARAM_9")]
        public const string Param9 = "param9";

        [Register ("PARSED_RESOURCE")]
        public const string ParsedResource = "parsedResource";

        [Register ("PAUSE_DURATION")]
        public const string PauseDuration = "pauseDuration";

        [Register ("PLAYBACK_TYPE")]
        public const string PlaybackType = "playbackType";

        [Register ("PLAYER")]
        public const string Player = "player";

        [Register ("PLAYER_VERSION")]
        public const string PlayerVersion = "playerVersion";

        [Register ("PLAYHEAD")]
        public const string Playhead = "playhead";

        [Register ("PLAYRATE")]
        public const string Playrate = "playrate";

        [Register ("PLUGIN_INFO")]
        public const string PluginInfo = "pluginInfo";

        [Register ("PLUGIN_VERSION")]
        public const string PluginVersion = "pluginVersion";

        [Register ("PRELOAD_DURATION")]
        public const string PreloadDuration = "preloadDuration";

        [Register ("PRICE")]
        public const string Price = "price";

        [Register ("PROGRAM")]
        public const string Program = "program";

        [Register ("PROPERTIES")]
        public const string Properties = "properties";

        [Register ("RENDITION")]
        public const string Rendition = "rendition";

        [Register ("SAGA")]
        public const string Saga = "saga";

        [Register ("SEASON")]
        public const string Season = "season";

        [Register ("SEEK_DURATION")]
        public const string SeekDuration = "seekDuration";

        [Register ("SESSION_METRICS")]
        public const string SessionMetrics = "sessionMetrics";

        [Register ("SKIPPABLE")]
        public const string Skippable = "skippable";

        /// <summary>
        /// The three SMART_SWITCH values write smartswitch as one lower-case word, although the
        /// Java and C# names split it in two: SMART_SWITCH_CONFIG_CODE gives smartswitchConfigCode.
        /// </summary>
        [Register ("SMART_SWITCH_CONFIG_CODE")]
        public const string SmartSwitchConfigCode = "smartswitchConfigCode";

        [Register ("SMART_SWITCH_CONTRACT_CODE")]
        public const string SmartSwitchContractCode = "smartswitchContractCode";

        [Register ("SMART_SWITCH_GROUP_CODE")]
        public const string SmartSwitchGroupCode = "smartswitchGroupCode";

        [Register ("STREAMING_PROTOCOL")]
        public const string StreamingProtocol = "streamingProtocol";

        [Register ("SUBTITLES")]
        public const string Subtitles = "subtitles";

        [Register ("SYSTEM")]
        public const string System = "system";

        [Register ("THROUGHPUT")]
        public const string Throughput = "throughput";

        [Register ("TIMEMARK")]
        public const string Timemark = "timemark";

        [Register ("TITLE")]
        public const string Title = "title";

        [Register ("TITLE_EPISODE")]
        public const string TitleEpisode = "titleEpisode";

        [Register ("TOTAL_BYTES")]
        public const string TotalBytes = "totalBytes";

        [Register ("TRANSACTION_CODE")]
        public const string TransactionCode = "transactionCode";

        [Register ("TRANSPORT_FORMAT")]
        public const string TransportFormat = "transportFormat";

        /// <summary>
        /// The value tvshow is entirely lower case, unlike the camelCase form of the other
        /// multi-word keys.
        /// </summary>
        [Register ("TV_SHOW")]
        public const string TvShow = "tvshow";

        /// <summary>
        /// The value is uploadTraffic, which differs from the member name UploadedTraffic. Match on
        /// the value.
        /// </summary>
        [Register ("UPLOADED_TRAFFIC")]
        public const string UploadedTraffic = "uploadTraffic";

        [Register ("USERNAME")]
        public const string Username = "username";

        [Register ("USER_TYPE")]
        public const string UserType = "userType";

        [Register ("VIDEO_CODEC")]
        public const string VideoCodec = "videoCodec";

        /// <summary>
        /// Returns the JNI class handle held by _members, the same handle ThresholdClass returns.
        /// The new modifier hides the inherited member of the same name, so code that names
        /// RequestParams.class_ref gets this class's handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}

namespace Com.Zentemex.Zenrotra.Lib6.Constants {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.constants']/class[@name='Services']"
    [Register("com/zentemex/zenrotra/lib6/constants/Services", DoNotGenerateAcw = true)]
    public sealed partial class Services : global::Java.Lang.Object {
        /// <summary>
        /// Works like RequestParams.Instance, with a descriptor naming Services. Nothing is cached,
        /// so every access repeats the JNI field read and the wrapping. Callers that use it often
        /// can keep the returned object.
        /// </summary>
        [Register ("INSTANCE")]
        public static global::Com.Zentemex.Zenrotra.Lib6.Constants.Services Instance {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Constants.Services>(_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zentemex/zenrotra/lib6/constants/Services;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Internal handle-wrapping constructor, as in RequestParams. It is the class's only
        /// constructor, so Instance is the only public way to reach an object.
        /// </summary>
        internal Services (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The static JNI member table for Services. Its class path must stay equal to the Register
        /// attribute on the class and to the type part of the INSTANCE descriptor above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/constants/Services", typeof (Services));

        /// <summary>
        /// Every value in this class begins with a slash and, like the RequestParams keys, is a
        /// const inlined into callers. The ad values all begin with /ad, so a prefix test on /ad
        /// picks out exactly the thirteen AD_ members.
        /// </summary>
        [Register ("AD_BREAK_START")]
        public const string AdBreakStart = "/adBreakStart";

        [Register ("AD_BREAK_STOP")]
        public const string AdBreakStop = "/adBreakStop";

        /// <summary>
        /// AD_BUFFER maps to /adBufferUnderrun, and BUFFER below maps to /bufferUnderrun. The value
        /// is longer than the name, so code must match on the value.
        /// </summary>
        [Register ("AD_BUFFER")]
        public const string AdBuffer = "/adBufferUnderrun";

        [Register ("AD_CLICK")]
        public const string AdClick = "/adClick";

        [Register ("AD_ERROR")]
        public const string AdError = "/adError";

        [Register ("AD_INIT")]
        public const string AdInit = "/adInit";

        [Register ("AD_JOIN")]
        public const string AdJoin = "/adJoin";

        [Register ("AD_MANIFEST")]
        public const string AdManifest = "/adManifest";

        [Register ("AD_PAUSE")]
        public const string AdPause = "/adPause";

        [Register ("AD_QUARTILE")]
        public const string AdQuartile = "/adQuartile";

        [Register ("AD_RESUME")]
        public const string AdResume = "/adResume";

        [Register ("AD_START")]
        public const string AdStart = "/adStart";

        [Register ("AD_STOP")]
        public const string AdStop = "/adStop";

        [Register ("BUFFER")]
        public const string Buffer = "/bufferUnderrun";

        [Register ("DATA")]
        public const string Data = "/data";

        [Register ("ERROR")]
        public const string Error = "/error";

        [Register ("INIT")]
        public const string Init = "/init";

        /// <summary>
        /// JOIN maps to /joinTime rather than /join. AD_JOIN above is the plain /adJoin, so the two
        /// do not follow the same form.
        /// </summary>
        [Register ("JOIN")]
        public const string Join = "/joinTime";

        [Register ("OFFLINE_EVENTS")]
        public const string OfflineEvents = "/offlineEvents";

        [Register ("PAUSE")]
        public const string Pause = "/pause";

        [Register ("PING")]
        public const string Ping = "/ping";

        [Register ("RESUME")]
        public const string Resume = "/resume";

        [Register ("SEEK")]
        public const string Seek = "/seek";

        /// <summary>
        /// The five SESSION_ values share the /infinity/session/ prefix, and VIDEO_EVENT uses
        /// /infinity/video/. These six are the only values with more than one path segment; every
        /// other value is a single segment.
        /// </summary>
        [Register ("SESSION_BEAT")]
        public const string SessionBeat = "/infinity/session/beat";

        [Register ("SESSION_EVENT")]
        public const string SessionEvent = "/infinity/session/event";

        [Register ("SESSION_NAV")]
        public const string SessionNav = "/infinity/session/nav";

        [Register ("SESSION_START")]
        public const string SessionStart = "/infinity/session/start";

        [Register ("SESSION_STOP")]
        public const string SessionStop = "/infinity/session/stop";

        [Register ("START")]
        public const string Start = "/start";

        [Register ("STOP")]
        public const string Stop = "/stop";

        [Register ("VIDEO_EVENT")]
        public const string VideoEvent = "/infinity/video/event";

        /// <summary>
        /// Returns the JNI class handle for Services from _members. It hides the inherited
        /// class_ref just as in RequestParams.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
