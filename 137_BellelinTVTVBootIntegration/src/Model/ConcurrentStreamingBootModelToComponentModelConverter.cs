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
    public class ConcurrentStreamingBootModelToComponentModelConverter : BaseConverter<Configuration, BootConfigurationSettings.ConcurrentStreamingConfigurationSettings>
    {
        #region Constructors
        private ConcurrentStreamingBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly ConcurrentStreamingBootModelToComponentModelConverter Instance = new ConcurrentStreamingBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.ConcurrentStreamingConfigurationSettings Convert(Configuration source)
        {
            // A missing configuration gives no URL and a delay of 0.
            if (source == null)
            {
                return new BootConfigurationSettings.ConcurrentStreamingConfigurationSettings(null, 0);
            }
            // The concurrent-streaming URL is read from the same IamBaseUrls entry as bta.
            return new BootConfigurationSettings.ConcurrentStreamingConfigurationSettings(
                source.IamBaseUrls?.Bta,
                (int)source.CSCStopAfterPauseDelay.TotalSeconds);
        }
        #endregion
    }
}
