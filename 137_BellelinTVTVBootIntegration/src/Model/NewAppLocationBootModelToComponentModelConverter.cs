/*
 * Passes the new app location section through as settings that hold one location each for tvOS,
 * iOS and Android.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TV.TVBootIntegration.Model
{
    public class NewAppLocationBootModelToComponentModelConverter : BaseConverter<NewAppLocationInformation, BootConfigurationSettings.NewAppLocationsSettings>
    {
        #region Constructors
        private NewAppLocationBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly NewAppLocationBootModelToComponentModelConverter Instance = new NewAppLocationBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.NewAppLocationsSettings Convert(NewAppLocationInformation source)
        {
            if (source == null)
            {
                // Without a section, all three locations are null.
                return new BootConfigurationSettings.NewAppLocationsSettings(null, null, null);
            }

            // The constructor takes the locations in tvOS, iOS, Android order, so swapping
            // arguments here would silently mix up the platforms.
            return new BootConfigurationSettings.NewAppLocationsSettings(
                source.TVOSLocation, source.IOSLocation, source.AndroidLocation);
        }
        #endregion
    }
}
