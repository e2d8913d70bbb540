/*
 * Turns the app registration section into a list of apps, each with its name and the platforms it
 * can be launched on. Convert walks the registry entries in order and hands each entry's platform
 * list to ConvertFromBootPlatformToAppSettingsPlatform, which maps the name and launch URI of
 * every platform.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Conversion functionality to map SDK related responses to what MWP application uses internally
    /// </summary>
    public class AppRegistryBootModelToComponentModelConverter : BaseConverter<AppRegistration, BootConfigurationSettings.AppRegistrySettings>
    {
        #region Constructors
        private AppRegistryBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly AppRegistryBootModelToComponentModelConverter Instance = new AppRegistryBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.AppRegistrySettings Convert(AppRegistration source)
        {
            if (source == null)
            {
                // Without a registration section the settings carry no apps object at all, which
                // differs from an apps object with an empty list.
                return new BootConfigurationSettings.AppRegistrySettings(null);
            }
            // Apps are appended in registry order, one per entry; entries with the same name are
            // kept as separate apps.
            BootConfigurationSettings.AppRegistrySettings.AppsSettings appsSettings = new BootConfigurationSettings.AppRegistrySettings.AppsSettings(null);
            foreach (AppRegistry app in source.AppRegistry)
            {
                appsSettings.Apps.Add(new BootConfigurationSettings.AppRegistrySettings.AppsSettings.App(app.Name,
                    ConvertFromBootPlatformToAppSettingsPlatform(app.Platforms)));
            }
            return new BootConfigurationSettings.AppRegistrySettings(appsSettings);
        }

        /// <summary>
        /// Always returns a list, never null, so every App gets a usable platform collection.
        /// </summary>
        private IEnumerable<BootConfigurationSettings.AppRegistrySettings.AppsSettings.Platform> ConvertFromBootPlatformToAppSettingsPlatform(IEnumerable<TVBoot.SDK.Model.Platform> bootPlatforms)
        {
            if(bootPlatforms == null)
            {
                // A missing platform list becomes an empty list for that app instead of dropping
                // the app.
                return new List<BootConfigurationSettings.AppRegistrySettings.AppsSettings.Platform>();
            }
            // ToList materializes the projection once, so later reads of the platforms do not
            // rerun the Select.
            return bootPlatforms.Select(platform =>
                   new BootConfigurationSettings.AppRegistrySettings.AppsSettings.Platform(platform.Name, platform.LaunchUri)).ToList();
        }
        #endregion
    }
}
