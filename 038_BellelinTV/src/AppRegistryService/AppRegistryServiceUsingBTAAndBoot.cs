/*
 * Builds the app registry from boot configuration settings, using channel data for images.
 * GetPlatforms collects the distinct platform names listed under the configured apps.
 * GetRegisteredApps reads the same settings, asks the channel service for channels and keeps those
 * whose type is App. It then passes both to createApps, which makes one IEditableApp for each
 * configured app and matching platform. Each public call fetches the settings again, and the class
 * keeps no cache.
 */
using Bellelin.Core.Extensions;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.AppRegistryService.API;
using Bellelin.TV.AppRegistryService.API.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AppRegistryService
{
    /// <summary>
    /// Default implementation for the <see cref="IAppRegistryService"/> interface.
    /// </summary>
    public class AppRegistryServiceUsingBTAAndBoot : IAppRegistryService
    {
        private IBootConfigurationSettingsService _bootConfigurationSettingsService;
        private IChannelService _channelService;

        /// <summary>
        /// Both services are stored as given, with no null check, so a null one fails only when a
        /// method first uses it.
        /// </summary>
        public AppRegistryServiceUsingBTAAndBoot(IBootConfigurationSettingsService bootConfigurationSettingsService, IChannelService channelService)
        {
            this._bootConfigurationSettingsService = bootConfigurationSettingsService;
            this._channelService = channelService;
        }
        
        public async Task<IEnumerable<IPlatform>> GetPlatforms(CancellationToken? cancellationToken = null)
        {
            List<IPlatform> platforms = new List<IPlatform>();
            // The chain dereferences the registry and apps sections directly, and only the final
            // Apps list is checked for null.
            List<TVBootIntegration.Model.BootConfigurationSettings.AppRegistrySettings.AppsSettings.App> bootApps = (await _bootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false)).AppRegistryConfigSettings.AppsConfigSettings.Apps;

            if (bootApps != null)
            {
                foreach (TVBootIntegration.Model.BootConfigurationSettings.AppRegistrySettings.AppsSettings.App bootApp in bootApps)
                {
                    foreach (TVBootIntegration.Model.BootConfigurationSettings.AppRegistrySettings.AppsSettings.Platform bootAppPlatform in bootApp.AppPlatforms)
                    {
                        // Platforms are kept unique by exact, case-sensitive name. For example,
                        // app A on X and Y plus app B on X gives the list X, Y, in first-seen
                        // order.
                        if(!platforms.Any((p) => p.Name.Equals(bootAppPlatform.Name)))
                        {
                            platforms.Add(new Platform { Name = bootAppPlatform.Name });
                        }
                    }
                }
            }

            return platforms;
        }

        public async Task<IEnumerable<IApp>> GetRegisteredApps(IPlatform platform, CancellationToken? cancellationToken = null)
        {
            BootConfigurationSettings settings = await _bootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);

            List<IChannel> channels = new List<IChannel>();           

            IDomainModelResult<ICollection<IChannel>> getChannelsResult = await _channelService.GetChannels().ConfigureAwait(false);
            // When the channel lookup is not successful, channels stays empty and the apps are
            // built without channel images.
            if (getChannelsResult.IsSuccessful)
            {
                try
                {
                    // Pairs each channel with the task that resolves its type, so the App-typed
                    // channels can be picked out once every task has finished.
                    var channelTypeChannelTuple = getChannelsResult.Result.Select((channel) => new Tuple<Task<IChannelType>, IChannel>(channel.GetChannelType(cancellationToken), channel));
                    await Task.WhenAll(channelTypeChannelTuple.Select((tuple) => tuple.Item1)).ConfigureAwait(false);
                    channels.AddRange(channelTypeChannelTuple.Where((tuple) => tuple.Item1.Result.Equals(ChannelType.App)).Select((tuple) => tuple.Item2));
                }
                catch (Exception)
                {
                }
            }

            // A missing Apps list is replaced by an empty one, so the result is an empty sequence
            // instead of an error.
            return createApps(platform, channels, settings.AppRegistryConfigSettings.AppsConfigSettings.Apps ?? new List<TVBootIntegration.Model.BootConfigurationSettings.AppRegistrySettings.AppsSettings.App>());
        }

        private IEnumerable<IApp> createApps(IPlatform platform, IEnumerable<IChannel> channels, IEnumerable<TVBootIntegration.Model.BootConfigurationSettings.AppRegistrySettings.AppsSettings.App> bootApps)
        {
            List<IEditableApp> apps = new List<IEditableApp>();

            AppFactory appFactory = new AppFactory();
            foreach (TVBootIntegration.Model.BootConfigurationSettings.AppRegistrySettings.AppsSettings.App bootApp in bootApps)
            {
                foreach (TVBootIntegration.Model.BootConfigurationSettings.AppRegistrySettings.AppsSettings.Platform bootAppPlatform in bootApp.AppPlatforms)
                {
                    // Only platform entries whose name equals the requested platform's name,
                    // compared case-sensitively, produce an app.
                    if (bootAppPlatform.Name.Equals(platform.Name))
                    {
                        IEditableApp app = ((IFactory<IEditableApp>)appFactory).Create();
                        // For app Player on platform Android the id is Player_Android, so an app
                        // listed for several platforms gets a separate id for each platform.
                        app.SetId(bootApp.Name + "_" + bootAppPlatform.Name);
                        app.SetName(bootApp.Name);
                        app.SetLaunchUri(bootAppPlatform.LaunchUri);
                        app.SetPlatform(new Platform { Name = bootAppPlatform.Name });

                        apps.Add(app);
                    }
                }
            }

            foreach(IChannel channel in channels)
            {
                foreach(IEditableApp app in apps)
                {
                    app.SetImages(channel.LogoImageSources);
                }
            }

            return apps;
        }
    }
}
