/*
 * Mutable settings object that holds the service base URLs, timeouts, exclusion lists and nested
 * setting groups. It has no constructor, so it does none of the setup that DataCollection and
 * ContinueWatching do for themselves. Its properties are all virtual and get-set.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Model
{
    public class Configuration
    {
        public virtual ClientProfiles ClientProfiles { get; set; }
        public virtual Uri BTABaseUrl { get; set; }
        public virtual Uri CSCBaseUrl { get; set; }
        public virtual Uri AVRBaseUrl { get; set; }
        public virtual Uri AUTHBaseUrl { get; set; }
        public virtual Uri BTAEPGBaseUrl { get; set; }
        /// <summary>
        /// The TimeSpan properties are not nullable, so an unset value reads as TimeSpan.Zero and
        /// can't be told apart from an explicit zero.
        /// </summary>
        public virtual TimeSpan BTATimeout { get; set; }
        public virtual TimeSpan MaxAiringTime { get; set; }
        public virtual TimeSpan STBDiscoveryInterval { get; set; }
        /// <summary>
        /// Nullable fields such as this one stay null when unset, which keeps "not given" distinct
        /// from 0 or false.
        /// </summary>
        public virtual int? AVRBufferSize { get; set; }
        public virtual bool? AVRDisable { get; set; }
        public virtual TimeSpan AVRDTVChangeThreshold { get; set; }
        public virtual TimeSpan AVRTimer { get; set; }
        /// <summary>
        /// These lists stay null until assigned, so readers must check for null before iterating.
        /// </summary>
        public virtual List<ExcludeChannelsFromChannelListItem> ExcludeChannelsFromChannelList { get; set; }
        public virtual List<ExcludeChannelsFromEPGItem> ExcludeChannelsFromEPG { get; set; }
        public virtual List<ExcludeCategoriesFromStoreItem> ExcludeCategoriesFromStore { get; set; }
        public virtual List<ExcludedLibraryPackageItem> ExcludedLibraryPackage { get; set; }
        public virtual List<BabyContentWarningChannelsItem> BabyContentWarningChannels { get; set; }
        public virtual TimeSpan CSCStopAfterPauseDelay { get; set; }
        public virtual bool? PVRPlayEnable { get; set; }
        public virtual bool? PVRSSPlayEnable { get; set; }
        public virtual bool? ConvivaEnable { get; set; }
        public virtual Uri AppRatingBaseUrl { get; set; }
        public virtual bool? VODPlayEnable { get; set; }
        public virtual CPDMandatoryUpdate CPDMandatoryUpdate { get; set; }
        public virtual CPDAppRating CPDAppRating { get; set; }
        public virtual WorldCup2018 WorldCup2018Settings { get; set; }
        /// <summary>
        /// A DataCollection fills in its own defaults when built, but this property stays null
        /// until one is assigned.
        /// </summary>
        public virtual DataCollection DataCollectionSettings { get; set; }
        public virtual List<AppChannel> AppChannels { get; set; }
        public virtual AppRegistration AppRegistration { get; set; }
        public virtual VODCatalog VodCatalog { get; set; }
        public virtual ContinueWatching ContinueWatching { get; set; }
        public virtual PartnersConfiguration PartnersConfiguration { get; set; }
        public virtual LiveStreaming LiveStreaming { get; set; }
        public virtual IAM IAM { get; set; }

    }
}
