/*
 * Maps a boot-service configuration response onto the application's BootConfigurationSettings.
 * Convert starts from a freshly constructed settings object and returns it unchanged when the
 * result is missing, flagged as an error, or has no Configuration. Otherwise it runs a fixed
 * series of protected virtual FillIn steps, each writing one section of the settings from the same
 * Configuration. The BTA and IAM steps also read the current client profile from the injected
 * provider and match it by client type name to pick per-client values. Subclasses can override any
 * single step.
 */
namespace Bellelin.TV.TVBootIntegration.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Conversion;
    using Core.Providers;
    using TVBoot.SDK.Model;
    using TVBoot.SDK.Services.Configuration.TaskBased;
    using Configuration = TVBoot.SDK.Model.Configuration;

    /// <summary>
    /// The only state is the client profile provider. Its GetValue is called inside both the BTA
    /// and the IAM step, so one Convert call queries it twice.
    /// </summary>
    public class BootModelsToComponentModelConverter : IConverter<GetConfigurationResult, BootConfigurationSettings>
    {
        public BootModelsToComponentModelConverter(IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            // Rejecting a null provider here lets the BTA and IAM steps call GetValue without a
            // check.
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        public IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        /// <summary>
        /// Never returns null. Each FillIn step writes a different section, so reordering the calls
        /// only matters to an override that reads a section filled by an earlier step.
        /// </summary>
        public BootConfigurationSettings Convert(GetConfigurationResult source)
        {
            var configurationSettings = new BootConfigurationSettings();

            if (source == null || source.IsError)
            {
                return configurationSettings;
            }

            // A non-error result is expected to carry a Response; only its Configuration is
            // checked for null.
            var result = source.Response.Configuration;

            if (result == null)
            {
                return configurationSettings;
            }

            this.FillInApplicationBehaviourSettings(configurationSettings, result);
            this.FillInAuthenticationSettings(configurationSettings, result);
            this.FillInAVRSettings(configurationSettings, result);
            this.FillInBTASettings(configurationSettings, result);
            this.FillInConcurrentStreamingConfigurationSettings(configurationSettings, result);
            this.FillInSetTopBoxSettings(configurationSettings, result);
            this.FillInSportsSettings(configurationSettings, result);
            this.FillInAppRatingSettings(configurationSettings, result);
            this.FillInDataCollectionSettings(configurationSettings, result);
            this.FillInAppRegistrySettings(configurationSettings, result);
            this.FillInVodCatalogSettings(configurationSettings, result);
            this.FillInContinueWatchingSettings(configurationSettings, result);
            this.FillInLiveStreamingSettings(configurationSettings, result);
            this.FillInIAMSettings(configurationSettings, result);

            return configurationSettings;
        }

        protected virtual void FillInSetTopBoxSettings(BootConfigurationSettings settings, Configuration result)
        {
            // The cast truncates the fraction, so an interval of 90.9 seconds is stored as 90.
            settings.SetTopBoxConfigSettings.SetTopBoxDiscoveryIntervalInSeconds = (int)result.STBDiscoveryInterval.TotalSeconds;
        }

        protected virtual void FillInConcurrentStreamingConfigurationSettings(BootConfigurationSettings settings, Configuration result)
        {
            settings.ConcurrentStreamingConfigSettings.CscBaseUri = result.CSCBaseUrl;
            // Like the other second-based fields, the fraction is dropped: 2.5 seconds becomes 2.
            settings.ConcurrentStreamingConfigSettings.CscStopAfterPauseDelay = (int) result.CSCStopAfterPauseDelay.TotalSeconds;
        }

        protected virtual void FillInBTASettings(BootConfigurationSettings settings, Configuration result)
        {
            var clientProfileInformation = this.ClientProfileInformationProvider.GetValue();

            // The top-level BTA URL is the default and stays in place unless a matching override
            // is found below.
            settings.BTAConfigSettings.BTABaseUri = result.BTABaseUrl;

            // The chain takes the first client profile whose Name equals the client type value.
            // From that profile it takes the first BTA override whose NetworkType is
            // "ManagedNetwork" when the client is on a managed network, or "Internet" otherwise. A
            // null at any link yields null. Later duplicates are ignored because List.Find returns
            // the first match.
            var configOverride = result.ClientProfiles
                ?.Find(client => client.Name == clientProfileInformation.ClientType.Value)
                ?.BTAConfiguration
                ?.ConfigurationOverrides
                ?.Find(config => config.NetworkType == (clientProfileInformation.IsManagedNetwork ? "ManagedNetwork" : "Internet"));

            if (configOverride != null)
            {
                settings.BTAConfigSettings.BTABaseUri = new Uri($"{configOverride.Scheme}{(string.IsNullOrWhiteSpace(configOverride.Scheme) ? "" : "://")}{configOverride.Address}{(string.IsNullOrWhiteSpace(configOverride.PortNumber) ? "" : ":")}{configOverride.PortNumber}{configOverride.Path}");
            }

            // The EPG URL and the timeout always come from the top-level configuration, whether or
            // not an override was applied.
            settings.BTAConfigSettings.BTAEpgBaseUri = result.BTAEPGBaseUrl;
            settings.BTAConfigSettings.BTATimeout = (int) result.BTATimeout.TotalSeconds;
        }

        protected virtual void FillInIAMSettings(BootConfigurationSettings settings, Configuration result)
        {
            var clientProfileInformation = this.ClientProfileInformationProvider.GetValue();
            // The profile is chosen by the same name rule as in the BTA step, and the first match
            // wins.
            var clientProfile = result.ClientProfiles?.FirstOrDefault(client => client.Name == clientProfileInformation.ClientType.Value);

            // With no matching profile, or a profile without IAM data, the IAM section keeps the
            // values it was constructed with.
            if (clientProfile?.IAM != null)
            {
                settings.IAMSettings.Audience = clientProfile.IAM.Audience;
                settings.IAMSettings.RedirectUris = clientProfile.IAM.RedirectUris;
                settings.IAMSettings.Scopes = clientProfile.IAM.Scopes;
                settings.IAMSettings.ClientRegistrationUri = clientProfile.IAM.ClientRegistrationUri;
                settings.IAMSettings.ClientCredentialGrantUri = clientProfile.IAM.ClientCredentialGrantUri;
                // The source field KeyId feeds the KeyName setting.
                settings.IAMSettings.KeyName = clientProfile.IAM.KeyId;
            }
        }

        protected virtual void FillInAVRSettings(BootConfigurationSettings settings, Configuration result)
        {
            settings.AVRConfigSettings.AvrBaseUri = result.AVRBaseUrl;
            // A missing buffer size becomes 0.
            settings.AVRConfigSettings.AVRBufferSize = result.AVRBufferSize ?? 0;
            settings.AVRConfigSettings.AVRDTVChangeThreshold = (int) result.AVRDTVChangeThreshold.TotalSeconds;
            // Any non-positive timer falls back to 1000 seconds. For example, TimeSpan.Zero or -5
            // seconds give 1000 seconds, while 30 seconds is kept as is.
            settings.AVRConfigSettings.AVRFlushTimeSpan = result.AVRTimer.TotalSeconds > 0 ? result.AVRTimer : TimeSpan.FromSeconds(1000);
            // A missing flag leaves AVR enabled, because IsAVRDisabled becomes false.
            settings.AVRConfigSettings.IsAVRDisabled = result.AVRDisable ?? false;
        }

        protected virtual void FillInAppRatingSettings(BootConfigurationSettings settings, Configuration result)
        {
            settings.AppRatingConfigSettings.AppRatingBaseUri = result.AppRatingBaseUrl;
            // The list is replaced with exactly two entries, Android first and then iOS. The two
            // platforms read differently named fields. For Android, ResetVersion turns the
            // nullable build number into text, so 412 gives "412" and a missing number gives "0".
            // Only the iOS entry sets StoreLink.
            settings.AppRatingConfigSettings.PlatformSettings = new List<BootConfigurationSettings.PlatformSettings>
            {
                new BootConfigurationSettings.PlatformSettings
                {
                    PlatformName = "Android",
                    Enabled = result.CPDAppRating.Android.AppRatingEnabled ?? false,
                    NumberOfStreamingStarts = result.CPDAppRating.Android.NumberOfStreamStarts,
                    ResetVersion = result.CPDAppRating.Android.ResetMinimalBuildNumber?.ToString() ?? "0"
                },
                new BootConfigurationSettings.PlatformSettings
                {
                    PlatformName = "iOS",
                    Enabled = result.CPDAppRating.iOS.AppRatingEnabled ?? false,
                    NumberOfStreamingStarts = result.CPDAppRating.iOS.AppRatingNumOfStreamingStarts,
                    ResetVersion = result.CPDAppRating.iOS.AppRatingResetVersion,
                    StoreLink = result.CPDAppRating.iOS.AppRatingStoreLink
                }
            };
        }

        protected virtual void FillInDataCollectionSettings(BootConfigurationSettings settings, Configuration result)
        {
            // When the configuration has no data collection block, the section is left exactly as
            // constructed.
            if (settings?.DataCollectionConfigSettings == null || result?.DataCollectionSettings == null)
            {
                return;
            }

            settings.DataCollectionConfigSettings.BaseUri = result.DataCollectionSettings.BaseUri;
            settings.DataCollectionConfigSettings.Timeout = result.DataCollectionSettings.Timeout;
            settings.DataCollectionConfigSettings.IsReportingEnabled = result.DataCollectionSettings.IsReportingEnabled;
            settings.DataCollectionConfigSettings.RetentionMaxAge = result.DataCollectionSettings.RetentionMaxAge;
            settings.DataCollectionConfigSettings.RetentionMaxNum = result.DataCollectionSettings.RetentionMaxNum;
            settings.DataCollectionConfigSettings.StandardWaitTime = result.DataCollectionSettings.StandardWaitTime;
            settings.DataCollectionConfigSettings.RetryWaitInitial = result.DataCollectionSettings.RetryWaitInitial;
            settings.DataCollectionConfigSettings.RetryWaitMax = result.DataCollectionSettings.RetryWaitMax;
            settings.DataCollectionConfigSettings.SendingRandomizer = result.DataCollectionSettings.SendingRandomizer;
            settings.DataCollectionConfigSettings.MetricsGatheringInterval = result.DataCollectionSettings.MetricsGatheringInterval;
            settings.DataCollectionConfigSettings.MaxMessagesPerRequest = result.DataCollectionSettings.MaxMessagesPerRequest;

            // The list is created only if null, and entries below are appended, not replaced.
            if (settings.DataCollectionConfigSettings.ServicePaths == null)
            {
                settings.DataCollectionConfigSettings.ServicePaths = new List<DataCollectionServicePath>();
            }

            // An empty source list returns here, which still leaves ServicePaths as a non-null
            // empty list.
            if (!result.DataCollectionSettings.ServicePaths.Any())
            {
                return;
            }

            // Each source path is copied as a new entry with its Id and Path, in source order.
            foreach (var path in result.DataCollectionSettings.ServicePaths)
            {
                settings.DataCollectionConfigSettings.ServicePaths.Add(new DataCollectionServicePath
                {
                    Id = path.Id,
                    Path = path.Path
                });
            }
        }

        protected virtual void FillInAuthenticationSettings(BootConfigurationSettings settings, Configuration result)
        {
            settings.AuthenticationConfigSettings.AuthenticationBaseUri = result.AUTHBaseUrl;
        }

        protected virtual void FillInApplicationBehaviourSettings(BootConfigurationSettings settings, Configuration result)
        {
            // Each exclusion list is set only when present and is reduced to the entries' Value. A
            // missing list leaves the constructed value, unlike AppChannels below.
            if (result.ExcludeChannelsFromChannelList != null)
            {
                settings.ApplicationBehaviourConfigSettings.ChannelsExcludedFromChannelList = result.ExcludeChannelsFromChannelList.Select(c => c.Value).ToList();
            }

            if (result.ExcludeChannelsFromEPG != null)
            {
                settings.ApplicationBehaviourConfigSettings.ChannelsExcludedFromEPG = result.ExcludeChannelsFromEPG.Select(c => c.Value).ToList();
            }

            if (result.BabyContentWarningChannels != null)
            {
                settings.ApplicationBehaviourConfigSettings.ChannelsRequiringBabyContentWarning = result.BabyContentWarningChannels.Select(c => c.Value).ToList();
            }

            // Each missing boolean flag is read as false.
            settings.ApplicationBehaviourConfigSettings.IsPvrPlayoutEnabled = result.PVRPlayEnable ?? false;
            // The Conviva flag from the configuration drives the ZenroTra setting.
            settings.ApplicationBehaviourConfigSettings.IsZenroTraEnabled = result.ConvivaEnable ?? false;
            settings.ApplicationBehaviourConfigSettings.IsPvrSSPlayoutEnabled = result.PVRSSPlayEnable ?? false;
            // The cast truncates to whole seconds.
            settings.ApplicationBehaviourConfigSettings.MaximumAiringTimeInSeconds = (int)result.MaxAiringTime.TotalSeconds;

            // The null-conditional chain gives a null minimum version when the update block or
            // that platform's block is missing.
            settings.ApplicationBehaviourConfigSettings.WindowsMinimumVersion = result.CPDMandatoryUpdate?.Windows?.WindowsMinimumVersion;
            settings.ApplicationBehaviourConfigSettings.WindowsPhoneMinimumVersion = result.CPDMandatoryUpdate?.Windows?.WindowsPhoneMinimumVersion;
            settings.ApplicationBehaviourConfigSettings.AndroidMinimumVersion = result.CPDMandatoryUpdate?.Android?.MinimumVersion;
            settings.ApplicationBehaviourConfigSettings.iOSMinimumVersion = result.CPDMandatoryUpdate?.iOS?.MinimumVersion;

            // Unlike the exclusion lists, a missing AppChannels list is always replaced by an
            // empty list.
            settings.ApplicationBehaviourConfigSettings.AppChannels = result.AppChannels == null ? new List<string>() : result.AppChannels.Select(ac => ac.Value).ToList();
        }

        protected virtual void FillInSportsSettings(BootConfigurationSettings settings, Configuration result)
        {
            // BaseUri is set only when an endpoint string is present; otherwise it keeps its
            // constructed value.
            if (result.WorldCup2018Settings?.SportsSdkServiceEndPoint != null)
            {
                settings.SportsConfigSettings.BaseUri = new Uri(result.WorldCup2018Settings?.SportsSdkServiceEndPoint);
            }

            settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.RedDevilsTeamId = result.WorldCup2018Settings?.RedDevilsTeamId;
            // CompetitionId is the first entry of CompetitionIds, or the element type's default if
            // the list is empty. The whole sequence is also copied into a new list, and a missing
            // list gives null for both fields.
            settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.CompetitionId = result.WorldCup2018Settings?.CompetitionIds?.FirstOrDefault();
            settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.CompetitionIds = result.WorldCup2018Settings?.CompetitionIds?.ToList();
            settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.SportId = result.WorldCup2018Settings?.SportId;

            // ImageBaseUri must be set before the content cards are built, because the card URIs
            // are resolved against it.
            if (result.WorldCup2018Settings?.ImageBaseUri != null)
            {
                settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.ImageBaseUri = new Uri(result.WorldCup2018Settings?.ImageBaseUri);
            }

            // Each card's live and non-live URIs combine ImageBaseUri with the card's relative
            // path. For example, a base ending in "/cards/" plus "live.png" gives
            // ".../cards/live.png". FreeDataCampaignUri is parsed on its own, not against the
            // base. If there are no cards, the list is null.
            settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.ContentCards = result.WorldCup2018Settings?.ContentCards?.Select(x =>
                new BootConfigurationSettings.SportsSettings.WorldCup2018Settings.ContentCard
                {
                    IsContentShown = x.IsContentShown,
                    Language = x.Language,
                    LiveContentCardUri = new Uri(settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.ImageBaseUri, x.LiveUri),
                    NonLiveContentCardUri = new Uri(settings.SportsConfigSettings.WorldCup2018ConfigurationSettings.ImageBaseUri, x.NonLiveUri),
                    FreeDataCampaignUri = new Uri(x.FreeDataCampaignUri)
                }).ToList();
        }

        protected virtual void FillInAppRegistrySettings(BootConfigurationSettings settings, Configuration result)
        {
            // Apps are appended in registry order, and only when the configuration has an
            // AppRegistration block.
            if (result?.AppRegistration != null)
            {
                if (settings.AppRegistryConfigSettings.AppsConfigSettings.Apps == null)
                {
                    settings.AppRegistryConfigSettings.AppsConfigSettings.Apps = new List<BootConfigurationSettings.AppRegistrySettings.AppsSettings.App>();
                }

                foreach (var app in result.AppRegistration.AppRegistry)
                {
                    settings.AppRegistryConfigSettings.AppsConfigSettings.Apps.Add(new BootConfigurationSettings.AppRegistrySettings.AppsSettings.App
                    {
                        Name = app.Name,
                        AppPlatforms = this.ConvertFromBootPlatformToAppSettingsPlatform(app.Platforms)
                    });
                }
            }
        }

        /// <summary>
        /// Returns null rather than an empty list for null input. Otherwise each platform becomes a
        /// new entry with its LaunchUri and Name, collected into a list right away.
        /// </summary>
        private IEnumerable<BootConfigurationSettings.AppRegistrySettings.AppsSettings.Platform> ConvertFromBootPlatformToAppSettingsPlatform(IEnumerable<Platform> bootPlatforms)
        {
            if (bootPlatforms == null)
            {
                return null;
            }

            return bootPlatforms.Select(platform => new BootConfigurationSettings.AppRegistrySettings.AppsSettings.Platform
            {
                LaunchUri = platform.LaunchUri,
                Name = platform.Name
            }).ToList();
        }

        protected virtual void FillInVodCatalogSettings(BootConfigurationSettings settings, Configuration result)
        {
            // With no VOD catalog in the configuration, the section stays as constructed.
            if (result?.VodCatalog == null)
            {
                return;
            }

            if (settings.VodCatalogConfigSettings.RootCategoriesConfigSettings.RootCategories == null)
            {
                settings.VodCatalogConfigSettings.RootCategoriesConfigSettings.RootCategories = new List<BootConfigurationSettings.VodCatalogSettings.RootCategoriesSettings.RootCategory>();
            }

            // Each root category is appended with its Id and Segments, in source order, after the
            // list has been created if needed.
            foreach (var rootCategory in result.VodCatalog.RootCategories)
            {
                settings.VodCatalogConfigSettings.RootCategoriesConfigSettings.RootCategories.Add(new BootConfigurationSettings.VodCatalogSettings.RootCategoriesSettings.RootCategory
                {
                    Id = rootCategory.Id,
                    Segments = rootCategory.Segments
                });
            }
        }

        protected virtual void FillInContinueWatchingSettings(BootConfigurationSettings settings, Configuration result)
        {
            // Every value falls back separately when the ContinueWatching block or the field
            // itself is missing. The item limit falls back to 30 and the maximum age to 14400
            // minutes, which is ten days. Casting to uint? keeps a missing value null, so the
            // fallback still applies.
            settings.ContinueWatchingConfigSettings.ItemLimit = (uint?)result?.ContinueWatching?.ItemLimit ?? 30;
            settings.ContinueWatchingConfigSettings.ItemMaxAge = result?.ContinueWatching?.ItemMaxAge ?? TimeSpan.FromMinutes(14400);

            // VOD and catch-up share the same defaults: 60 seconds, 0.95 and no ignored buffer.
            // Because each field falls back on its own, a partly filled criteria block mixes
            // configured values with defaults.
            settings.ContinueWatchingConfigSettings.VodCriteria.MinimumWatched = result?.ContinueWatching?.VodCriteria?.MinimumWatched ?? TimeSpan.FromSeconds(60);
            settings.ContinueWatchingConfigSettings.VodCriteria.MaximumWatchedPercentage = result?.ContinueWatching?.VodCriteria?.MaximumWatchedPercentage ?? 0.95;
            settings.ContinueWatchingConfigSettings.VodCriteria.IgnoredBuffer = result?.ContinueWatching?.VodCriteria?.IgnoredBuffer ?? TimeSpan.Zero;

            settings.ContinueWatchingConfigSettings.RecordingCriteria.MinimumWatched = result?.ContinueWatching?.RecordingCriteria?.MinimumWatched ?? TimeSpan.FromSeconds(60);
            // Recordings default to a lower cap of 0.75 and a 30-minute ignored buffer.
            settings.ContinueWatchingConfigSettings.RecordingCriteria.MaximumWatchedPercentage = result?.ContinueWatching?.RecordingCriteria?.MaximumWatchedPercentage ?? 0.75;
            settings.ContinueWatchingConfigSettings.RecordingCriteria.IgnoredBuffer = result?.ContinueWatching?.RecordingCriteria?.IgnoredBuffer ?? TimeSpan.FromMinutes(30);

            settings.ContinueWatchingConfigSettings.CatchUpCriteria.MinimumWatched = result?.ContinueWatching?.CatchUpCriteria?.MinimumWatched ?? TimeSpan.FromSeconds(60);
            settings.ContinueWatchingConfigSettings.CatchUpCriteria.MaximumWatchedPercentage = result?.ContinueWatching?.CatchUpCriteria?.MaximumWatchedPercentage ?? 0.95;
            settings.ContinueWatchingConfigSettings.CatchUpCriteria.IgnoredBuffer = result?.ContinueWatching?.CatchUpCriteria?.IgnoredBuffer ?? TimeSpan.Zero;
        }

        protected virtual void FillInLiveStreamingSettings(BootConfigurationSettings settings, Configuration result)
        {
            // With no live streaming data, the channel list is left as constructed.
            if (result?.LiveStreaming == null)
            {
                return;
            }

            if (settings.LiveStreamingConfigSettings.Channels == null)
            {
                settings.LiveStreamingConfigSettings.Channels = new List<BootConfigurationSettings.LiveStreamingSettings.Channel>();
            }

            // Each configured channel becomes one entry. Its stream resources are copied in order,
            // with the resource Type taken through Value and the URL taken as is.
            foreach (Bellelin.TV.BOOT.SDK.Model.Channel channel in result.LiveStreaming)
            {
                var availableStreams = new List<BootConfigurationSettings.LiveStreamingSettings.Channel.StreamResource>();

                foreach (var bootStreamResource in channel.StreamResources)
                {
                    availableStreams.Add(new BootConfigurationSettings.LiveStreamingSettings.Channel.StreamResource
                    {
                        Type = bootStreamResource.Type.Value,
                        Url = bootStreamResource.Url
                    });
                }

                // The channel is appended only after all its stream resources have been collected.
                settings.LiveStreamingConfigSettings.Channels.Add(new BootConfigurationSettings.LiveStreamingSettings.Channel
                {
                    Id = channel.Id,
                    StreamResources = availableStreams,
                });
            }
        }
    }
}
