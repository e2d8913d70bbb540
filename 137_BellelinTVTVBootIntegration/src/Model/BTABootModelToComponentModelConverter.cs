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
    public class BTABootModelToComponentModelConverter : BaseConverter<Configuration, BootConfigurationSettings.BTASettings>
    {
        #region Constructors
        private BTABootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly BTABootModelToComponentModelConverter Instance = new BTABootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.BTASettings Convert(Configuration source)
        {
            // A missing configuration gives null URLs and a timeout of 0.
            if (source == null)
            {
                return new BootConfigurationSettings.BTASettings(null, null, 0);
            }
            // The timeout is truncated to whole seconds, for example 2.5 s becomes 2.
            return new BootConfigurationSettings.BTASettings(
                source.IamBaseUrls?.Bta,
                source.BTAEPGBaseUrl,
                (int)source.BTATimeout.TotalSeconds);
        }
        #endregion
    }
}
