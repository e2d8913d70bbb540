using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Conversion functionality to map SDK related responses to what MWP application uses internally
    /// </summary>
    public class AVRBootModelToComponentModelConverter : BaseConverter<Configuration, BootConfigurationSettings.AVRSettings>
    {
        #region Constructors
        private AVRBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly AVRBootModelToComponentModelConverter Instance = new AVRBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.AVRSettings Convert(Configuration source)
        {
            // The defaults for a missing configuration are no URL, zero buffer and threshold, a
            // null timer and a disabled value of true.
            if (source == null)
            {
                return new BootConfigurationSettings.AVRSettings(null, 0, 0, null, true);
            }

            // A missing buffer size gives 0 and a missing disable flag gives false, so avr stays
            // enabled when only the flag is absent.
            return new BootConfigurationSettings.AVRSettings(
                source.IamBaseUrls?.Avr,
                source.AVRBufferSize.GetValueOrDefault(0),
                (int)source.AVRDTVChangeThreshold.TotalSeconds,
                source.AVRTimer.TotalSeconds > 0 ? source.AVRTimer : TimeSpan.FromSeconds(1000),
                source.AVRDisable.GetValueOrDefault(false)
                );
        }
        #endregion
    }
}
