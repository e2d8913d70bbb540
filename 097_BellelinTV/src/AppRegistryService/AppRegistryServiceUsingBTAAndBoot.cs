/*
 * Builds the app registry from boot configuration settings, taking logo images from channels whose
 * type is App. GetPlatforms collects the distinct platform names declared across the configured
 * apps. GetRegisteredApps loads channels and boot settings concurrently and keeps only the
 * app-type channels. It then passes both to CreateApps, which makes one app for each configured
 * platform entry that matches the requested platform. The constructor rejects null services
 * because both public methods depend on them.
 */
using Bellelin.Core.FactoryPattern;
using Bellelin.TV.BTAIntegration;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AppRegistryService.API;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.AppRegistryService
{
    public class AppRegistryServiceUsingBTAAndBoot : API.TaskBased.IAppRegistryService
    {
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
        private readonly IChannelService _ChannelService;

        public AppRegistryServiceUsingBTAAndBoot (IBootConfigurationSettingsService bootConfigurationSettingsService, IChannelService channelService)
        {
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException (nameof(bootConfigurationSettingsService));
            _ChannelService = channelService ?? throw new ArgumentNullException (nameof(channelService));
        }

        public async Task<IEnumerable<IPlatform>> GetPlatforms (CancellationToken? cancellationToken = null)
        {
            var platformNames = new List<IPlatform>();
            var configurationSettings = await _BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(continueOnCapturedContext: false);
            var apps = configurationSettings.AppRegistryConfigSettings.AppsConfigSettings.Apps;

            // When no apps are configured, an empty list is returned rather than null.
            if (apps != null)
            {
                foreach (var app in apps)
                {
                    foreach (var platform in app.AppPlatforms)
                    {
                        // Deduplicates by exact, case-sensitive name and keeps the first
                        // occurrence, so apps declaring X and Y, then X again, yield X and Y in
                        // that order.
                        if (platformNames.Any(p => p.Name.Equals(platform.Name)))
                        {
                            continue;
                        }
                        platformNames.Add(new Platform(){ Name = platform.Name });
                    }
                }
            }
            return platformNames;
        }

        public async Task<IEnumerable<IApp>> GetRegisteredApps (IPlatform platform, CancellationToken? cancellationToken = null)
        {
            // Both calls start before either is awaited, so the channel fetch and the settings
            // load run concurrently.
            var channelsResult = _ChannelService.GetChannels();
            var bootConfigSettingTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

            await Task.WhenAll(channelsResult, bootConfigSettingTask).ConfigureAwait(continueOnCapturedContext: false);

            var channels = new List<IChannel>();
            var bootConfigurationSettings = bootConfigSettingTask.Result;

            var result = channelsResult.Result;
            
            // An unsuccessful channel result leaves the channel list empty, but apps are still
            // built from the boot settings.
            if (result.IsSuccessful)
            {
                // If any type lookup throws, the exception is swallowed before AddRange runs, so
                // no channels are kept and the apps get no images.
                try
                {
                    // Every channel's type lookup starts at once and is paired with its channel,
                    // so each result can be matched back after all of them complete.
                    var channelTypes = result.Result.Select(channel => new Tuple<Task<IChannelType>, IChannel>(channel.GetChannelType(cancellationToken), channel)).ToList();
                    await Task.WhenAll(channelTypes.Select(tuple => tuple.Item1)).ConfigureAwait(continueOnCapturedContext: false);
                    channels.AddRange(channelTypes.Where(tuple => tuple.Item1.Result.Equals(ChannelType.App)).Select(tuple => tuple.Item2));
                }
                catch (Exception)
                {
                    // Ignore exceptions
                }
            }

            return CreateApps(platform, channels, bootConfigurationSettings.AppRegistryConfigSettings.AppsConfigSettings.Apps);
        }

        private IEnumerable<IApp> CreateApps (IPlatform platform, IEnumerable<IChannel> channels, IEnumerable<BootConfigurationSettings.AppRegistrySettings.AppsSettings.App> bootApps)
        {
            var apps = new List<IEditableApp>();
            var appFactory = new AppFactory();
            
            foreach (var bootApp in bootApps)
            {
                foreach (var bootPlatform in bootApp.AppPlatforms)
                {
                    // Only platform entries whose name equals the requested name produce an app,
                    // one app for each matching entry.
                    if (bootPlatform.Name.Equals(platform.Name))
                    {
                        var app = ((IFactory<IEditableApp>)appFactory).Create();
                        // The Id joins the app and platform names, so app Foo on platform Bar gets
                        // the Id Foo_Bar.
                        app.SetId($"{bootApp.Name}_{bootPlatform.Name}");
                        app.SetName(bootApp.Name);
                        app.SetLaunchUri(bootPlatform.LaunchUri);
                        app.SetPlatform(new Platform() {Name = bootPlatform.Name});
                        apps.Add(app);
                    }
                }
            }

            // Each channel's logos are assigned to every app in turn, so every app ends with the
            // last channel's logo sources; with no channels, Images is never set.
            foreach (var channel in channels)
            {
                foreach (var app in apps)
                {
                    app.SetImages(channel.LogoImageSources);
                }
            }
            return apps;
        }
    }
}
