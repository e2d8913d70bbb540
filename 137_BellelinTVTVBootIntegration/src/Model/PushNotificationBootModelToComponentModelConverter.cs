using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Conversion functionality to map SDK related responses to what MWP application uses internally
    /// </summary>
    public class PushNotificationBootModelToComponentModelConverter : BaseConverter<Configuration, BootConfigurationSettings.PushNotificationSettings>
    {
        #region Constructors
        private PushNotificationBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly PushNotificationBootModelToComponentModelConverter Instance = new PushNotificationBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.PushNotificationSettings Convert(Configuration source)
        {
            // A missing configuration gives null for both the URL and the application id.
            if (source == null)
            {
                return new BootConfigurationSettings.PushNotificationSettings(null, null);
            }
            // The URL and the application id are each null when their parent object is absent.
            return new BootConfigurationSettings.PushNotificationSettings(
                 source?.IamBaseUrls?.Pns,
                 source.PushNotificationSettings?.ApplicationId);
        }
        #endregion
    }
}
