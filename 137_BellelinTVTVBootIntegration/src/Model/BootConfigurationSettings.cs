/*
 * Defines an immutable-by-reference tree of configuration objects rooted at
 * BootConfigurationSettings, with one nested class per configuration section and further nested
 * classes for per-channel, per-category and per-app entries. Callers build it bottom-up: leaf
 * objects such as StreamResource or RootCategory go into their parents' constructors, and the
 * sections go into the root constructor, because every property is get-only and can only be filled
 * there. Most constructors turn a null section, list or time span into an empty or zero default,
 * so a partly supplied configuration still gives non-null members. A few nested classes
 * (AppRatingSettings and several URI or nullable fields) keep nulls, so readers of those members
 * must check for them. Apart from constructors there is no logic, and one property and one nested
 * class's fields can be changed after construction.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Root of the configuration tree: one get-only property per section, each filled once by the
    /// constructor and never null afterwards.
    /// </summary>
    public class BootConfigurationSettings
    {
        /// <summary>
        /// Every argument is optional, so callers can use named arguments to pass only the sections
        /// they have and leave the rest to the defaults below.
        /// </summary>
        public BootConfigurationSettings(ApplicationBehaviourSettings applicationBehaviourConfigSettings = null,
                                         AppRatingSettings appRatingConfigSettings = null,
                                         AVRSettings avrSettings = null,
                                         BTASettings btaConfigSettings = null,
                                         ConcurrentStreamingConfigurationSettings concurrentStreamingConfigurationSettings = null,
                                         DataCollectionSettings dataCollectionSettings = null,
                                         SetTopBoxSettings setTopBoxSettings = null,
                                         AppRegistrySettings appRegistrySettings = null,
                                         VodCatalogSettings vodCatalogSettings = null,
                                         ContinueWatchingSettings continueWatchingSettings = null,
                                         LiveStreamingSettings liveStreamingSettings = null,
                                         IAMSettings iamSettings = null,
                                         AdditionalChannelFeatureSettings additionalChannelFeatureSettings = null,
                                         PushNotificationSettings pushNotificationSettings = null,
                                         VQESettings vqeSettings = null,
                                         ReplayInformationSettings replayInformationSettings = null,
                                         SylatroCMSInformation sylatroCMSInformation = null,
                                         D2GoInformationSettings d2goInformationSettings = null,
                                         UserConsentSettings userConsentSettings = null,
                                         UserProfileInformationSettings userProfileInformationSettings = null,
                                         NewAppLocationsSettings newAppLocationsSettings = null)
        {
            // Each line replaces a null argument with a default-constructed section; for example
            // new BootConfigurationSettings(vodCatalogSettings: v) yields VodCatalogConfigSettings
            // == v, while AVRConfigSettings becomes new AVRSettings(), whose IsAVRDisabled is
            // true.
            ApplicationBehaviourConfigSettings = applicationBehaviourConfigSettings ?? new ApplicationBehaviourSettings();
            AppRatingConfigSettings            = appRatingConfigSettings            ?? new AppRatingSettings();
            AVRConfigSettings                  = avrSettings                        ?? new AVRSettings();
            BTAConfigSettings                  = btaConfigSettings                  ?? new BTASettings();
            ConcurrentStreamingConfigSettings  = concurrentStreamingConfigurationSettings ?? new ConcurrentStreamingConfigurationSettings();
            DataCollectionConfigSettings       = dataCollectionSettings  ?? new DataCollectionSettings();
            SetTopBoxConfigSettings            = setTopBoxSettings       ?? new SetTopBoxSettings();
            AppRegistryConfigSettings          = appRegistrySettings     ?? new AppRegistrySettings();
            VodCatalogConfigSettings           = vodCatalogSettings      ?? new VodCatalogSettings();
            ContinueWatchingConfigSettings     = continueWatchingSettings ?? new ContinueWatchingSettings();
            LiveStreamingConfigSettings        = liveStreamingSettings   ?? new LiveStreamingSettings();
            // This property has the same name as its type, and C# still resolves new IAMSettings()
            // here to the type's constructor rather than to the property.
            IAMSettings                        = iamSettings             ?? new IAMSettings();
            AdditionalChannelFeatureConfigSettings = additionalChannelFeatureSettings ?? new AdditionalChannelFeatureSettings();
            PushNotificationConfigSettings     = pushNotificationSettings          ?? new PushNotificationSettings();
            VQEConfigSettings                  = vqeSettings                       ?? new VQESettings();
            ReplayInformationConfigSettings    = replayInformationSettings         ?? new ReplayInformationSettings();
            SylatroCMSConfigSettings            = sylatroCMSInformation              ?? new SylatroCMSInformation();
            D2GoInformationConfigSettings      = d2goInformationSettings           ?? new D2GoInformationSettings();
            UserConsentConfigSettings          = userConsentSettings               ?? new UserConsentSettings();
            UserProfileInformationConfigSettings = userProfileInformationSettings  ?? new UserProfileInformationSettings();
            NewAppLocationsConfigSettings      = newAppLocationsSettings           ?? new NewAppLocationsSettings();
        }

        /// <summary>
        /// Section properties have no setter, so a section reference cannot be swapped after
        /// construction; the contents of lists inside a section can still be changed through those
        /// lists.
        /// </summary>
        public ApplicationBehaviourSettings ApplicationBehaviourConfigSettings { get; }

        public AVRSettings AVRConfigSettings { get; }

        public BTASettings BTAConfigSettings { get; }

        public ConcurrentStreamingConfigurationSettings ConcurrentStreamingConfigSettings { get; }

        public SetTopBoxSettings SetTopBoxConfigSettings { get; }

        public AppRatingSettings AppRatingConfigSettings { get; }

        public DataCollectionSettings DataCollectionConfigSettings { get; }

        public AppRegistrySettings AppRegistryConfigSettings { get; }

        public VodCatalogSettings VodCatalogConfigSettings { get; }

        public ContinueWatchingSettings ContinueWatchingConfigSettings { get; }

        public LiveStreamingSettings LiveStreamingConfigSettings { get; }

        public IAMSettings IAMSettings { get; }

        public AdditionalChannelFeatureSettings AdditionalChannelFeatureConfigSettings { get; }

        public PushNotificationSettings PushNotificationConfigSettings { get; }

        public VQESettings VQEConfigSettings { get; }

        public ReplayInformationSettings ReplayInformationConfigSettings { get; }

        public SylatroCMSInformation SylatroCMSConfigSettings { get; }

        public D2GoInformationSettings D2GoInformationConfigSettings { get; }

        public UserConsentSettings UserConsentConfigSettings { get; }

        public UserProfileInformationSettings UserProfileInformationConfigSettings { get; }

        public NewAppLocationsSettings NewAppLocationsConfigSettings { get; }

        /// <summary>
        /// Holds four independent per-platform lists of AdditionalChannelItemFeatures; none of them
        /// is ever null after construction.
        /// </summary>
        public class AdditionalChannelFeatureSettings
        {
            public AdditionalChannelFeatureSettings(IList<AdditionalChannelItemFeatures> iptvAdditionalChannelFeatures = null,
                                                    IList<AdditionalChannelItemFeatures> iosAdditionalChannelFeatures = null,
                                                    IList<AdditionalChannelItemFeatures> androidAdditionalChannelFeatures = null,
                                                    IList<AdditionalChannelItemFeatures> googleCastAdditionalChannelFeatures = null)
            {
                // The caller's list reference is stored as is, so items the caller adds or removes
                // later also show up through these properties.
                IPTVAdditionalChannelFeatures = iptvAdditionalChannelFeatures ?? new List<AdditionalChannelItemFeatures>();
                IOSAdditionalChannelFeatures = iosAdditionalChannelFeatures ?? new List<AdditionalChannelItemFeatures>();
                AndroidAdditionalChannelFeatures = androidAdditionalChannelFeatures ?? new List<AdditionalChannelItemFeatures>();
                GoogleCastAdditionalChannelFeatures = googleCastAdditionalChannelFeatures ?? new List<AdditionalChannelItemFeatures>();
            }

            public IList<AdditionalChannelItemFeatures> IPTVAdditionalChannelFeatures { get; }

            public IList<AdditionalChannelItemFeatures> IOSAdditionalChannelFeatures { get; }

            public IList<AdditionalChannelItemFeatures> AndroidAdditionalChannelFeatures { get; }

            public IList<AdditionalChannelItemFeatures> GoogleCastAdditionalChannelFeatures { get; }
        }

        /// <summary>
        /// Channel lists, feature flags, minimum client versions and timing values that shape
        /// application behaviour, all fixed at construction.
        /// </summary>
        public class ApplicationBehaviourSettings
        {
            /// <summary>
            /// Defaults differ per flag: isPvrSSPlayoutEnabled defaults to true while the other two
            /// flags default to false, and remainingDaysLastChanceCutOff defaults to 7.0 rather
            /// than 0.
            /// </summary>
            public ApplicationBehaviourSettings(List<string> channelsExcludedFromChannelList = null,
                                                List<string> channelsExcludedFromEPG = null,
                                                List<string> appChannels = null,
                                                List<string> channelsRequiringBabyContentWarning = null,
                                                bool isPvrPlayoutEnabled = false,
                                                bool isPvrSSPlayoutEnabled = true,
                                                bool isZenroTraEnabled = false,
                                                int maximumAiringTimeInSeconds = 0,
                                                string windowsMinimumVersion = null,
                                                string windowsPhoneMinimumVersion = null,
                                                string androidMinimumVersion = null,
                                                string iOSMinVersion = null,
                                                string tvOSMinVersion = null,
                                                int? parentalControlGracePeriodInSeconds = default,
                                                double remainingDaysLastChanceCutOff = 7.0)
            {
                // The four channel lists become empty lists when null, so callers can call
                // Contains on them without a null check.
                ChannelsExcludedFromChannelList     = channelsExcludedFromChannelList     ?? new List<string>();
                ChannelsExcludedFromEPG             = channelsExcludedFromEPG             ?? new List<string>();
                AppChannels                         = appChannels                         ?? new List<string>();
                ChannelsRequiringBabyContentWarning = channelsRequiringBabyContentWarning ?? new List<string>();
                IsPvrPlayoutEnabled                 = isPvrPlayoutEnabled;
                IsPvrSSPlayoutEnabled               = isPvrSSPlayoutEnabled;
                IsZenroTraEnabled                    = isZenroTraEnabled;
                MaximumAiringTimeInSeconds          = maximumAiringTimeInSeconds;
                // Minimum version strings are stored unparsed and stay null when not supplied; any
                // format check or comparison must happen in the code that reads them.
                WindowsMinimumVersion               = windowsMinimumVersion;
                WindowsPhoneMinimumVersion          = windowsPhoneMinimumVersion;
                AndroidMinimumVersion               = androidMinimumVersion;
                iOSMinimumVersion                   = iOSMinVersion;
                tvOSMinimumVersion                  = tvOSMinVersion;
                // Null here means no grace period was supplied, which a reader can tell apart from
                // an explicit 0.
                ParentalControlGracePeriodInSeconds = parentalControlGracePeriodInSeconds;
                RemainingDaysLastChanceCutOff       = remainingDaysLastChanceCutOff;
            }

            public bool IsZenroTraEnabled { get; }

            public bool IsPvrPlayoutEnabled { get; }

            public bool IsPvrSSPlayoutEnabled { get; }

            public string WindowsMinimumVersion { get; }

            public string WindowsPhoneMinimumVersion { get; }

            public string iOSMinimumVersion { get; }

            public string tvOSMinimumVersion { get; }

            public string AndroidMinimumVersion { get; }

            /// <summary>
            /// Defaults to 0 when the caller supplies no value; the constructor does not reject
            /// negative values.
            /// </summary>
            public int MaximumAiringTimeInSeconds { get; }

            public List<string> ChannelsExcludedFromChannelList { get; }

            public List<string> ChannelsExcludedFromEPG { get; }

            public List<string> AppChannels { get; }

            public List<string> ChannelsRequiringBabyContentWarning { get; }

            public double RemainingDaysLastChanceCutOff { get; }

            public int? ParentalControlGracePeriodInSeconds { get; }
        }

        /// <summary>
        /// Unlike most sections, nothing here gets a default: the base URI and all three
        /// PlatformSettings stay null when not passed, so readers must null-check each one.
        /// </summary>
        public class AppRatingSettings
        {
            public AppRatingSettings(Uri appRatingBaseUri = null,
                                     PlatformSettings androidPlatformSettings = null,
                                     PlatformSettings iosPlatformSettings = null,
                                     PlatformSettings tvosPlatformSettings = null)
            {
                AppRatingBaseUri     = appRatingBaseUri;
                AndroidPlatformSettings = androidPlatformSettings;
                iOSPlatformSettings  = iosPlatformSettings;
                tvOSPlatformSettings = tvosPlatformSettings;
            }

            public Uri AppRatingBaseUri { get; }

            public PlatformSettings iOSPlatformSettings { get; }

            public PlatformSettings AndroidPlatformSettings { get; }

            public PlatformSettings tvOSPlatformSettings { get; }
        }

        /// <summary>
        /// Per-platform rating prompt settings; Enabled defaults to false, and the two thresholds
        /// are nullable so an unset threshold stays null instead of becoming 0.
        /// </summary>
        public class PlatformSettings
        {
            public PlatformSettings(bool enabled = false,
                                    int? numberOfStreamingStarts = default,
                                    TimeSpan? streamingTime = default,
                                    string resetVersion = null,
                                    Uri storeLink = null)
            {
                Enabled = enabled;
                NumberOfStreamingStarts = numberOfStreamingStarts;
                StreamingTime = streamingTime;
                ResetVersion = resetVersion;
                StoreLink = storeLink;
            }

            public bool Enabled { get; }

            public int? NumberOfStreamingStarts { get; }

            public TimeSpan? StreamingTime { get; }

            public string ResetVersion { get; }

            public Uri StoreLink { get; }
        }

        /// <summary>
        /// AVR settings are disabled by default because isAVRDisabled defaults to true, so a
        /// default-constructed root configuration has AVR turned off.
        /// </summary>
        public class AVRSettings
        {
            public AVRSettings(Uri avrBaseUri = null,
                               int avrBufferSize = 0,
                               int avrDTVChangeThreshold = 0,
                               TimeSpan? avrFlushTimeSpan = default,
                               bool isAVRDisabled = true)
            {
                AvrBaseUri               = avrBaseUri;
                AVRBufferSize            = avrBufferSize;
                AVRDTVChangeThreshold    = avrDTVChangeThreshold;
                // A null flush interval becomes TimeSpan.Zero, so the property is a plain TimeSpan
                // and never needs a null check.
                AVRFlushTimeSpan         = avrFlushTimeSpan ?? TimeSpan.Zero;
                IsAVRDisabled            = isAVRDisabled;
            }

            public Uri AvrBaseUri { get; }

            /// <summary>
            /// Buffer size and change threshold default to 0 and are stored without range checks.
            /// </summary>
            public int AVRBufferSize { get; }

            public TimeSpan AVRFlushTimeSpan { get; }

            public bool IsAVRDisabled { get; }

            public int AVRDTVChangeThreshold { get; }
        }

        /// <summary>
        /// Holds two base URIs, which stay null when not supplied, and a timeout that defaults to
        /// 0.
        /// </summary>
        public class BTASettings
        {
            public BTASettings(Uri btaBaseUri = null,
                               Uri btaEpgBaseUri = null,
                               int btaTimeout = 0)
            {
                BTABaseUri    = btaBaseUri;
                BTAEpgBaseUri = btaEpgBaseUri;
                BTATimeout    = btaTimeout;
            }

            public Uri BTABaseUri { get; }

            public Uri BTAEpgBaseUri { get; }

            public int BTATimeout { get; }
        }

        /// <summary>
        /// CSC base URI and stop-after-pause delay; the delay is an int defaulting to 0.
        /// </summary>
        public class ConcurrentStreamingConfigurationSettings
        {
            public ConcurrentStreamingConfigurationSettings(Uri cscBaseUri = null,
                                                            int cscStopAfterPauseDelay = 0)
            {
                CscBaseUri = cscBaseUri;
                CscStopAfterPauseDelay = cscStopAfterPauseDelay;
            }

            public Uri CscBaseUri { get; }

            public int CscStopAfterPauseDelay { get; }
        }

        /// <summary>
        /// Limits and per-content-kind criteria for the continue watching list, with two
        /// constructors that produce the same default state.
        /// </summary>
        public class ContinueWatchingSettings
        {

            /// <summary>
            /// new ContinueWatchingSettings() binds to this parameterless overload, because C#
            /// prefers a candidate that needs no omitted optional arguments; the result matches the
            /// other constructor called with all defaults.
            /// </summary>
            public ContinueWatchingSettings()
            {
                ItemLimit = 0;
                ItemMaxAge = TimeSpan.Zero;

                CatchUpCriteria = new Criteria();
                RecordingCriteria = new Criteria();
                VodCriteria = new Criteria();
            }

            /// <summary>
            /// Null time span and criteria arguments get defaults, and itemLimit is unsigned, so a
            /// negative limit cannot be passed.
            /// </summary>
            public ContinueWatchingSettings(
                uint itemLimit = 0,
                TimeSpan? itemMaxAge = default,
                Criteria catchUpCriteria = null,
                Criteria recordingCriteria = null,
                Criteria vodCriteria = null)
            {
                ItemLimit = itemLimit;
                // Unset maximum age becomes TimeSpan.Zero rather than null.
                ItemMaxAge = itemMaxAge ?? TimeSpan.Zero;

                // Each kind gets its own new Criteria instance, so changing the fields of
                // CatchUpCriteria does not affect RecordingCriteria or VodCriteria.
                CatchUpCriteria = catchUpCriteria ?? new Criteria();
                RecordingCriteria = recordingCriteria ?? new Criteria();
                VodCriteria = vodCriteria ?? new Criteria();
            }

            public uint ItemLimit { get; }

            public TimeSpan ItemMaxAge { get; }

            public Criteria CatchUpCriteria { get; }

            public Criteria RecordingCriteria { get; }

            public Criteria VodCriteria { get; }

            /// <summary>
            /// Criteria exposes public fields, not get-only properties, so its values can be
            /// changed after the owning settings object is built even though the property holding
            /// it cannot be reassigned.
            /// </summary>
            public class Criteria
            {
                /// <summary>
                /// Default values are TimeSpan.Zero, 0.0 and null respectively, because a new
                /// Criteria sets no fields.
                /// </summary>
                public TimeSpan MinimumWatched;

                public double MaximumWatchedPercentage;

                /// <summary>
                /// Nullable, so an unset buffer stays null rather than zero.
                /// </summary>
                public TimeSpan? IgnoredBuffer;
            }
        }

        /// <summary>
        /// D2Go service switch plus base URL and path strings, all kept as plain strings with no
        /// URI parsing.
        /// </summary>
        public class D2GoInformationSettings
        {
            public D2GoInformationSettings(bool d2goServiceEnabled = false, string d2goServiceBaseUrl = null, string urlProviderEndpoint = null, string synchronizerBasePath = null, string usageTrackerBasePath = null)
            {
                D2GoServiceEnabled = d2goServiceEnabled;
                D2GoServiceBaseUrl = d2goServiceBaseUrl;
                UrlProviderEndpoint = urlProviderEndpoint;
                SynchronizerBasePath = synchronizerBasePath;
                UsageTrackerBasePath = usageTrackerBasePath;
            }

            /// <summary>
            /// The properties are virtual, so a derived class can override the getters; the base
            /// constructor still sets the backing values.
            /// </summary>
            public virtual bool D2GoServiceEnabled { get; }

            public virtual string D2GoServiceBaseUrl { get; }

            public virtual string UrlProviderEndpoint { get; }

            public virtual string SynchronizerBasePath { get; }

            public virtual string UsageTrackerBasePath { get; }
        }

        /// <summary>
        /// Settings for data collection and heartbeat reporting; most time spans fall back to
        /// TimeSpan.Zero, while some counts stay nullable.
        /// </summary>
        public class DataCollectionSettings
        {
            public DataCollectionSettings(Uri baseUri = null,
                                          List<DataCollectionServicePath> servicePaths = null,
                                          TimeSpan? timeout = default,
                                          bool? isReportingEnabled = default,
                                          TimeSpan? retentionMaxAge = default,
                                          long? retentionMaxNum = default,
                                          TimeSpan? standardWaitTime = default,
                                          TimeSpan? retryWaitInitial = default,
                                          TimeSpan? retryWaitMax = default,
                                          TimeSpan? sendingRandomizer = default,
                                          string metricsGatheringInterval = null,
                                          int? maxMessagesPerRequest = 0,
                                          Uri heartbeatEndpoint = null,
                                          TimeSpan? heartbeatIntervalTime = default,
                                          bool heartbeatEnabled = false)
            {
                BaseUri                   = baseUri;
                // A null service path list becomes an empty list, so it can be enumerated without
                // a check.
                ServicePaths              = servicePaths ?? new List<DataCollectionServicePath>();
                Timeout                   = timeout ?? TimeSpan.Zero;
                // A null isReportingEnabled becomes false through default(bool), so although the
                // property is typed bool? it is never null after construction.
                IsReportingEnabled        = isReportingEnabled ?? default(bool);
                RetentionMaxAge           = retentionMaxAge ?? TimeSpan.Zero;
                // Left as passed, so an unset maximum count stays null, unlike RetentionMaxAge,
                // which falls back to zero.
                RetentionMaxNum           = retentionMaxNum;
                StandardWaitTime          = standardWaitTime ?? TimeSpan.Zero;
                RetryWaitInitial          = retryWaitInitial ?? TimeSpan.Zero;
                RetryWaitMax              = retryWaitMax ?? TimeSpan.Zero;
                SendingRandomizer         = sendingRandomizer ?? TimeSpan.Zero;
                MetricsGatheringInterval  = metricsGatheringInterval;
                // Defaults to 0, not null, because the parameter's default is 0; it is null only
                // when the caller passes null explicitly.
                MaxMessagesPerRequest     = maxMessagesPerRequest;
                HeartbeatEndpoint         = heartbeatEndpoint;
                // Interval falls back to zero independently of HeartbeatEnabled; the two values
                // are not checked against each other.
                HeartbeatIntervalTime     = heartbeatIntervalTime ?? TimeSpan.Zero;
                HeartbeatEnabled          = heartbeatEnabled;
            }

            public Uri BaseUri { get; }
            public List<DataCollectionServicePath> ServicePaths { get; }
            public TimeSpan Timeout { get; }
            public bool? IsReportingEnabled { get; }

            public TimeSpan RetentionMaxAge { get; }
            public long? RetentionMaxNum { get; }

            public TimeSpan StandardWaitTime { get; }
            public TimeSpan RetryWaitInitial { get; }
            public TimeSpan RetryWaitMax { get; }
            public TimeSpan SendingRandomizer { get; }
            public string MetricsGatheringInterval { get; }
            public int? MaxMessagesPerRequest { get; }
            public Uri HeartbeatEndpoint { get; }
            public TimeSpan HeartbeatIntervalTime { get; }
            /// <summary>
            /// The only auto-property in this file with a setter, so heartbeat reporting can be
            /// switched after construction while the rest of this section stays fixed.
            /// </summary>
            public bool HeartbeatEnabled { get; set; }
        }

        /// <summary>
        /// List of live channels, each with its own stream resources; the list is empty rather than
        /// null when not supplied.
        /// </summary>
        public class LiveStreamingSettings
        {
            public LiveStreamingSettings(IList<Channel> channels = null)
            {
                Channels = channels ?? new List<Channel>();
            }

            public IList<Channel> Channels { get; }

            public class Channel
            {
                /// <summary>
                /// Id may be null; StreamResources becomes an empty list when null is passed.
                /// </summary>
                public Channel(string id = null, IList<StreamResource> streamResources = null)
                {
                    Id              = id;
                    StreamResources = streamResources ?? new List<StreamResource>();
                }

                public string Id { get; }

                public IList<StreamResource> StreamResources { get; }

                public class StreamResource
                {
                    /// <summary>
                    /// Type is a free string and Url may be null; neither is validated here.
                    /// </summary>
                    public StreamResource(string type = null, Uri url = null)
                    {
                        Type = type;
                        Url  = url;
                    }

                    public string Type { get; }

                    public Uri Url { get; }
                }
            }
        }

        /// <summary>
        /// Per-platform app location strings, with virtual getters a derived class can override.
        /// </summary>
        public class NewAppLocationsSettings
        {
            public NewAppLocationsSettings(string tvosAppLocation = null, string iosAppApplication = null, string androidAppLocation = null)
            {
                TVOSAppLocation = tvosAppLocation;
				// The iosAppApplication argument is the one stored in IOSAppLocation.
				IOSAppLocation = iosAppApplication;
                AndroidAppLocation = androidAppLocation;
            }

            public virtual string TVOSAppLocation { get; }
            public virtual string IOSAppLocation { get; }
            public virtual string AndroidAppLocation { get; }
        }

        /// <summary>
        /// Push notification base URI and application code, both null when not supplied.
        /// </summary>
        public class PushNotificationSettings
        {
            public PushNotificationSettings(Uri baseUri = null, string applicationCode = null)
            {
                BaseUri         = baseUri;
                ApplicationCode = applicationCode;
            }

            public Uri BaseUri { get; }

            public string ApplicationCode { get; }
        }

        /// <summary>
        /// Replay and EPG fetching options in which every value is nullable, so null means not
        /// configured rather than false or 0.
        /// </summary>
        public class ReplayInformationSettings
        {
            public ReplayInformationSettings(bool? btaFallbackServiceEnabled = default, bool? microServiceEnabled = default, string microServiceEndpoint = null, int? maxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched = default, int? numberOfSimultaneousEPGCalls = default)
            {
                BTAFallbackServiceEnabled = btaFallbackServiceEnabled;
                MicroServiceEnabled = microServiceEnabled;
                MicroServiceEndpoint = microServiceEndpoint;
                MaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched = maxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched;
                NumberOfSimultaneousEPGCalls = numberOfSimultaneousEPGCalls;
            }

            public virtual bool? BTAFallbackServiceEnabled { get; }

            public virtual bool? MicroServiceEnabled { get; }

            public virtual string MicroServiceEndpoint { get; }

            public virtual int? MaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched { get; }

            /// <summary>
            /// Virtual getters allow a derived class to return other values than those given to the
            /// constructor.
            /// </summary>
            public virtual int? NumberOfSimultaneousEPGCalls { get; }
        }

        /// <summary>
        /// Single discovery interval in seconds, defaulting to 0.
        /// </summary>
        public class SetTopBoxSettings
        {
            public SetTopBoxSettings(int setTopBoxDiscoveryIntervalInSeconds = 0)
            {
                SetTopBoxDiscoveryIntervalInSeconds = setTopBoxDiscoveryIntervalInSeconds;
            }

            public int SetTopBoxDiscoveryIntervalInSeconds { get; }
        }

        /// <summary>
        /// Service URL only, null when not supplied.
        /// </summary>
        public class SylatroCMSInformation
        {
            public SylatroCMSInformation(Uri serviceUrl = null)
            {
                ServiceUrl = serviceUrl;
            }

            public Uri ServiceUrl { get; }
        }

        /// <summary>
        /// Base URI only, null when not supplied.
        /// </summary>
        public class UserConsentSettings
        {
            public UserConsentSettings(Uri baseUri = null)
            {
                BaseUri = baseUri;
            }

            public Uri BaseUri { get; }
        }

        /// <summary>
        /// Constructor arguments userProfileServiceEnabled and userProfileServiceBaseUrl feed the
        /// shorter properties Enabled and BaseUrl.
        /// </summary>
        public class UserProfileInformationSettings
        {
            public UserProfileInformationSettings(bool userProfileServiceEnabled = false, string userProfileServiceBaseUrl = null)
            {
                Enabled = userProfileServiceEnabled;
                BaseUrl = userProfileServiceBaseUrl;
            }

            public virtual bool Enabled { get; }

            public virtual string BaseUrl { get; }
        }

        /// <summary>
        /// VOD catalog root categories plus a free rental credit limit.
        /// </summary>
        public class VodCatalogSettings
        {
            public VodCatalogSettings(
                RootCategoriesSettings rootCategoriesConfigSettings = null,
                double freeRentalCreditLimit = 0d)
            {
                // A null argument becomes an empty RootCategoriesSettings, so the chain
                // VodCatalogConfigSettings.RootCategoriesConfigSettings.RootCategories never
                // yields null.
                RootCategoriesConfigSettings = rootCategoriesConfigSettings ?? new RootCategoriesSettings();
                // Defaults to 0 and accepts any double, including negative values.
                FreeRentalCreditLimit = freeRentalCreditLimit;
            }

            public RootCategoriesSettings RootCategoriesConfigSettings { get; }
            public double FreeRentalCreditLimit { get; }

            public class RootCategoriesSettings
            {

                /// <summary>
                /// A null argument becomes an empty list of root categories.
                /// </summary>
                public RootCategoriesSettings(IList<RootCategory> rootCategories = null)
                {
                    RootCategories = rootCategories ?? new List<RootCategory>();
                }

                public virtual IList<RootCategory> RootCategories { get; }

                public class RootCategory
                {
                    /// <summary>
                    /// Segments becomes an empty list when null; Id may stay null.
                    /// </summary>
                    public RootCategory(string id = null, List<string> segments = null)
                    {
                        Id       = id;
                        Segments = segments ?? new List<string>();
                    }

                    public string Id { get; }

                    public List<string> Segments { get; }
                }
            }
        }

        /// <summary>
        /// Two nullable bandwidth values that stay null when not supplied.
        /// </summary>
        public class VQESettings
        {
            public VQESettings(double? bandwidthSd = default, double? bandwidthHd = default)
            {
                BandwidthSd = bandwidthSd;
                BandwidthHd = bandwidthHd;
            }

            public double? BandwidthSd { get; }

            public double? BandwidthHd { get; }
        }

        /// <summary>
        /// Registry of apps and the platforms each can be launched on, wrapped in AppsSettings so
        /// the list is never null.
        /// </summary>
        public class AppRegistrySettings
        {
            public AppRegistrySettings(AppsSettings appsConfigSettings = null)
            {
                AppsConfigSettings = appsConfigSettings ?? new AppsSettings();
            }

            public AppsSettings AppsConfigSettings { get; }
            public class AppsSettings
            {
                /// <summary>
                /// A null argument becomes an empty app list.
                /// </summary>
                public AppsSettings(List<App> apps = null)
                {
                    Apps = apps ?? new List<App>();
                }

                public List<App> Apps { get; }

                public class App
                {
                    /// <summary>
                    /// AppPlatforms is stored as the given IEnumerable; a deferred sequence is kept
                    /// unevaluated and runs again on each enumeration, while null becomes an empty
                    /// list.
                    /// </summary>
                    public App(string name = null, IEnumerable<Platform> appPlatforms = null)
                    {
                        Name         = name;
                        AppPlatforms = appPlatforms ?? new List<Platform>();
                    }

                    public string Name { get; }

                    public IEnumerable<Platform> AppPlatforms { get; }
                }

                public class Platform
                {
                    /// <summary>
                    /// Platform name and launch URI, both null when not supplied.
                    /// </summary>
                    public Platform(string name = null, Uri launchUri = null)
                    {
                        Name      = name;
                        LaunchUri = launchUri;
                    }

                    public string Name { get; }

                    public Uri LaunchUri { get; }
                }
            }
        }
    }
}
