/*
 * Aggregates the whole parsed boot configuration: client profiles, service base URLs, timings, AVR
 * reporting values, channel and category exclusion lists, feature switches, app rating and
 * mandatory update rules, and many nested feature sections. BTAEPGBaseUrl and IamBaseUrls have
 * internal setters, so only code in this assembly can assign them; every other member is publicly
 * settable. Nullable bools and ints keep a missing setting distinct from false or zero, while the
 * TimeSpan members default to TimeSpan.Zero.
 */
using System.Collections.Generic;
using System;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Model
{
	public class Configuration
	{
		public ClientProfiles ClientProfiles { get; set; }
		public Uri BTAEPGBaseUrl { get; internal set; }
		public IamBaseUrls IamBaseUrls { get; internal set; }
		public TimeSpan BTATimeout { get; set; }
		public TimeSpan MaxAiringTime { get; set; }
		public TimeSpan STBDiscoveryInterval { get; set; }

		/// <summary>
		/// Null when no buffer size was supplied, unlike the TimeSpan timers, which fall back to
		/// zero.
		/// </summary>
		public int? AVRBufferSize { get; set; }
		public bool? AVRDisable { get; set; }
		public TimeSpan AVRDTVChangeThreshold { get; set; }
		public TimeSpan AVRTimer { get; set; }

		/// <summary>
		/// Each exclusion list is null until assigned, so a missing list and an empty list are
		/// different states.
		/// </summary>
		public List<ExcludeChannelsFromChannelListItem> ExcludeChannelsFromChannelList { get; set; }
		public List<ExcludeChannelsFromEPGItem> ExcludeChannelsFromEPG { get; set; }
		public List<ExcludeCategoriesFromStoreItem> ExcludeCategoriesFromStore { get; set; }
		public List<ExcludedLibraryPackageItem> ExcludedLibraryPackage { get; set; }
		public List<BabyContentWarningChannelsItem> BabyContentWarningChannels { get; set; }
		public TimeSpan CSCStopAfterPauseDelay { get; set; }

		public bool? PVRPlayEnable { get; set; }
		public bool? PVRSSPlayEnable { get; set; }
		public bool? ConvivaEnable { get; set; }

		public Uri AppRatingBaseUrl { get; set; }
		public bool? VODPlayEnable { get; set; }
		public CPDMandatoryUpdate CPDMandatoryUpdate { get; set; }
		public CPDAppRating CPDAppRating { get; set; }
		public DataCollection DataCollectionSettings { get; set; }

		public List<AppChannel> AppChannels { get; set; }
		public AppRegistration AppRegistration { get; set; }
		public VODCatalog VodCatalog { get; set; }
		public ContinueWatching ContinueWatching { get; set; }

		public PartnersConfiguration PartnersConfiguration { get; set; }
		public LiveStreaming LiveStreaming { get; set; }
		public IAM IAM { get; set; }

		public AdditionalChannelFeatures AdditionalChannelFeatures { get; set; }
		public ChannelSearchExpressions ChannelSearchExpressions { get; set; }
		/// <summary>
		/// Null when no credit limit was supplied.
		/// </summary>
		public double? FreeRentalCreditLimit { get; set; }

		public PushNotificationSettings PushNotificationSettings { get; set; }
		public VQESettings VQESettings { get; set; }
		
		public ReplayInformation ReplayInformation { get; set; }
		public SylatroCMSInformation SylatroCMSInformation { get; set; }
		public D2GoInformation D2GoInformation { get; set; }
		public UserProfileInformation UserProfileInformation { get; set; }
		public NewAppLocationInformation NewAppLocationInformation { get; set; }

		
	}
}
