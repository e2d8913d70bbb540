/*
 * Holds the app's boot-time configuration as one tree of nested settings objects, with one section
 * per feature area. The constructor creates every top-level section, and those properties have no
 * setters, so consumers fill or read a section's settable members rather than replace the section.
 * Only IAMSettings is virtual, so it is the one section a derived type can override. Inside the
 * sections, only some lists and child objects are created up front; the rest stay null until
 * assigned, so code reading them needs its own null handling. IBootConfigurationSettingsService
 * returns instances of this class.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.TVBootIntegration.Model
{
	public class BootConfigurationSettings
	{
		/// <summary>
		/// The top-level properties are get-only, so this constructor is the only place they can be
		/// assigned. A section left out here would stay null for the life of the object.
		/// </summary>
		public BootConfigurationSettings()
		{
			ApplicationBehaviourConfigSettings = new ApplicationBehaviourSettings();

            AppRatingConfigSettings = new AppRatingSettings();
            AuthenticationConfigSettings = new AuthenticationSettings();
            AVRConfigSettings = new AVRSettings();
            BTAConfigSettings = new BTASettings();
            ConcurrentStreamingConfigSettings = new ConcurrentStreamingConfigurationSettings();
            DataCollectionConfigSettings = new DataCollectionSettings();
            SetTopBoxConfigSettings = new SetTopBoxSettings();
            SportsConfigSettings = new SportsSettings();

            AppRatingConfigSettings = new AppRatingSettings();
            AppRegistryConfigSettings = new AppRegistrySettings();

            VodCatalogConfigSettings = new VodCatalogSettings();

            ContinueWatchingConfigSettings = new ContinueWatchingSettings();

            LiveStreamingConfigSettings = new LiveStreamingSettings();

            IAMSettings = new IAMSettings();
		}

		public ApplicationBehaviourSettings ApplicationBehaviourConfigSettings { get; }
		public AuthenticationSettings AuthenticationConfigSettings { get; }
		public AVRSettings AVRConfigSettings { get; }
		public BTASettings BTAConfigSettings { get; }
        public ConcurrentStreamingConfigurationSettings ConcurrentStreamingConfigSettings { get; }
		public SetTopBoxSettings SetTopBoxConfigSettings { get; }

        [Obsolete("2019/05/10 No longer supported.")]
		public SportsSettings SportsConfigSettings { get; }

        public AppRatingSettings AppRatingConfigSettings { get; }

		public DataCollectionSettings DataCollectionConfigSettings { get; }

        public AppRegistrySettings AppRegistryConfigSettings { get; }

        public VodCatalogSettings VodCatalogConfigSettings { get; }

        public ContinueWatchingSettings ContinueWatchingConfigSettings { get; }

        public LiveStreamingSettings LiveStreamingConfigSettings { get; }

        /// <summary>
        /// This is virtual, unlike the other sections, so a derived class can return a different
        /// IAMSettings from the one built in the constructor.
        /// </summary>
        public virtual IAMSettings IAMSettings { get; }


		public class ApplicationBehaviourSettings
		{
			public bool IsZenroTraEnabled { get; set; }
			public bool IsPvrPlayoutEnabled { get; set; }

            /// <summary>
            /// The backing field starts at true, so IsPvrSSPlayoutEnabled is on unless the
            /// configuration sets it to false. IsPvrPlayoutEnabled above starts at false.
            /// </summary>
            private bool _IsPvrSSPlayoutEnabled = true;
            public bool IsPvrSSPlayoutEnabled
            {
                get => _IsPvrSSPlayoutEnabled;
                set => _IsPvrSSPlayoutEnabled = value;
            }

            public string WindowsMinimumVersion { get; set; }
			public string WindowsPhoneMinimumVersion { get; set; }
			public string iOSMinimumVersion { get; set; }
			public string AndroidMinimumVersion { get; set; }
			public int MaximumAiringTimeInSeconds { get; set; }
            /// <summary>
            /// None of these four channel lists is created here, so each one is null until it is
            /// assigned.
            /// </summary>
            public List<string> ChannelsExcludedFromChannelList { get; set; }
            public List<string> ChannelsExcludedFromEPG { get; set; }
            public List<string> AppChannels { get; set; }
            public List<string> ChannelsRequiringBabyContentWarning { get; set; }
            /// <summary>
            /// It is nullable so that a grace period that was never configured can be told apart
            /// from an explicit 0 seconds.
            /// </summary>
            public int? ParentalControlGracePeriodInSeconds { get; set; }
            /// <summary>
            /// It falls back to 7 when nothing assigns it. As a double it can also hold fractional
            /// days, such as 1.5.
            /// </summary>
            public double RemainingDaysLastChanceCutOff { get; set; } = 7;
        }

        public class AuthenticationSettings
		{
			public Uri AuthenticationBaseUri { get; set; }
		}

		public class AVRSettings
		{
			/// <summary>
			/// AVRFlushTimeSpan is a TimeSpan, but AVRBufferSize and AVRDTVChangeThreshold are
			/// plain ints whose units this class does not fix.
			/// </summary>
			public Uri AvrBaseUri { get; set; }
			public int AVRBufferSize { get; set; }
			public TimeSpan AVRFlushTimeSpan { get; set; }
            public bool IsAVRDisabled { get; set; }
            public int AVRDTVChangeThreshold { get; set; }
		}
        
        public class AppRatingSettings
        {
            /// <summary>
            /// The platform list starts empty, so enumerating PlatformSettings works before any
            /// platform is added.
            /// </summary>
            public AppRatingSettings()
            {
                PlatformSettings = new List<PlatformSettings>();
            }

            public Uri AppRatingBaseUri { get; set; }
            public List<PlatformSettings> PlatformSettings { get; set; }
        }

        public class PlatformSettings
        {
            public string PlatformName { get; set; }
            public bool Enabled { get; set; }
            /// <summary>
            /// Null means no start count was configured, which is not the same as a count of zero.
            /// </summary>
            public int? NumberOfStreamingStarts { get; set; }            
            public string ResetVersion { get; set; }
            public Uri StoreLink { get; set; }
        }

        public class ContinueWatchingSettings
        {
            /// <summary>
            /// Each content kind gets its own set of thresholds. A new Criteria has MinimumWatched
            /// at zero, MaximumWatchedPercentage at 0 and IgnoredBuffer at null.
            /// </summary>
            public class Criteria
            {
                public TimeSpan MinimumWatched;
                public double MaximumWatchedPercentage;
                public TimeSpan? IgnoredBuffer;
            }

            /// <summary>
            /// Because the type is unsigned, a negative item limit cannot be stored.
            /// </summary>
            public uint ItemLimit { get; set; }
            public TimeSpan ItemMaxAge { get; set; }

            public Criteria CatchUpCriteria { get; set; }
            public Criteria RecordingCriteria { get; set; }
            public Criteria VodCriteria { get; set; }

            /// <summary>
            /// It creates all three criteria objects, so each one is non-null until something
            /// assigns null to it.
            /// </summary>
            public ContinueWatchingSettings()
            {
                CatchUpCriteria = new Criteria();
                RecordingCriteria = new Criteria();
                VodCriteria = new Criteria();
            }
        }

        /// <summary>
        /// Every member is virtual, so a derived type can override any data collection value.
        /// </summary>
        public class DataCollectionSettings
		{
			public virtual Uri BaseUri { get; set; }
            public virtual List<DataCollectionServicePath> ServicePaths { get; set; }
			public virtual TimeSpan Timeout { get; set; }
			/// <summary>
			/// The nullable bool has three states: true, false, or null when reporting was not
			/// configured.
			/// </summary>
			public virtual bool? IsReportingEnabled { get; set; }
            public virtual TimeSpan RetentionMaxAge { get; set; }
            /// <summary>
            /// Null means no limit was supplied, as distinct from 0. MaxMessagesPerRequest below
            /// follows the same rule.
            /// </summary>
            public virtual long? RetentionMaxNum { get; set; }
            public virtual TimeSpan StandardWaitTime { get; set; }
            public virtual TimeSpan RetryWaitInitial { get; set; }
            public virtual TimeSpan RetryWaitMax { get; set; }
            public virtual TimeSpan SendingRandomizer { get; set; }
            /// <summary>
            /// It is kept as text, unlike the TimeSpan timing members around it, and nothing in
            /// this class parses it.
            /// </summary>
            public virtual string MetricsGatheringInterval { get; set; }
            public virtual int? MaxMessagesPerRequest { get; set; }
        }
        
        public class BTASettings
		{
			public Uri BTABaseUri { get; set; }
			public Uri BTAEpgBaseUri { get; set; }
			public int BTATimeout { get; set; }
		}

        public class ConcurrentStreamingConfigurationSettings
        {
            public Uri CscBaseUri { get; set; }
            public int CscStopAfterPauseDelay { get; set; }
        }

        public class LiveStreamingSettings
        {
            /// <summary>
            /// Channels starts as an empty list, so enumerating it works when no channels are
            /// configured. Each Channel's StreamResources, by contrast, stays null until assigned.
            /// </summary>
            public IList<Channel> Channels { get; set; } = new List<Channel>();

            public class Channel
            {
                public string Id { get; set; }
                public IList<StreamResource> StreamResources { get; set; }

                public class StreamResource
                {
                    public string Type { get; set; }
                    public Uri Url { get; set; }
                }
            }
        }

        public class SetTopBoxSettings
		{
			public int SetTopBoxDiscoveryIntervalInSeconds { get; set; }
		}

        [Obsolete("2019/05/10 No longer supported.")]
		public class SportsSettings
		{
			public virtual Uri BaseUri { get; set; }
			/// <summary>
			/// The nested World Cup settings object is created here, but its CompetitionIds and
			/// ContentCards stay null until assigned.
			/// </summary>
			public virtual WorldCup2018Settings WorldCup2018ConfigurationSettings { get; set; } = new WorldCup2018Settings();

			public class WorldCup2018Settings
			{
				public int? RedDevilsTeamId { get; set; }

               [Obsolete("2018/10/01: Use the CompetitionIds instead.")]
				public int? CompetitionId { get; set; }

                public IList<int> CompetitionIds { get; set; }

                public int? SportId { get; set; }
				public Uri ImageBaseUri { get; set; }
                public IReadOnlyCollection<ContentCard> ContentCards { get; set; }

				public class ContentCard
				{
					public bool IsContentShown { get; set; }
					public string Language { get; set; }

                    [Obsolete("2018/10/01: Use specific URI's instead of this. e.g. LiveContentCardUri")]
					public string Url { get; set; }

                    public Uri LiveContentCardUri { get; set; }
                    public Uri NonLiveContentCardUri { get; set; }
                    public Uri FreeDataCampaignUri { get; set; }

                    [Obsolete("2018/10/01: Irrelevent in this context.")]
					public bool IsLive { get; set; }
				}
			}
		}

        public class VodCatalogSettings
        {
            /// <summary>
            /// The wrapper object is created here, but its RootCategories list is not, so that list
            /// is null until it is loaded.
            /// </summary>
            public RootCategoriesSettings RootCategoriesConfigSettings { get; set; } = new RootCategoriesSettings();

            public class RootCategoriesSettings
            {
                public virtual IList<RootCategory> RootCategories { get; set; }

                public class RootCategory
                {
                    public string Id { get; set; }
                    public List<string> Segments { get; set; }
                }
            }
        }

        public class AppRegistrySettings
        {
            /// <summary>
            /// The wrapper object is created here, but its Apps list is not, so Apps stays null
            /// until assigned.
            /// </summary>
            public AppsSettings AppsConfigSettings { get; set; } = new AppsSettings();

            public class AppsSettings
            {
                public List<App> Apps { get; set; }

                public class App
                {
                    public string Name { get; set; }
                    /// <summary>
                    /// Each Platform pairs a platform name with the URI used to launch the app on
                    /// that platform.
                    /// </summary>
                    public IEnumerable<Platform> AppPlatforms { get; set; }
                }

                public class Platform
                {
                    public string Name { get; set; }
                    public Uri LaunchUri { get; set; }
                }
            }
        }
    }
}
