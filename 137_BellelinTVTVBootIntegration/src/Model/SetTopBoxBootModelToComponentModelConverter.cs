/*
 * Turns a boot Configuration into SetTopBoxSettings holding the set-top-box discovery interval in
 * whole seconds, using the shared Instance.
 */
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Model;
using System;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter that converts the TVBoot configuration to the set top box BootConfigurationSettings
    /// </summary>
    public class SetTopBoxBootModelToComponentModelConverter : BaseConverter<Configuration, SetTopBoxSettings>
    {
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly SetTopBoxBootModelToComponentModelConverter Instance = new SetTopBoxBootModelToComponentModelConverter();

        private SetTopBoxBootModelToComponentModelConverter() { }

        /// <inheritdoc/>
        protected override SetTopBoxSettings Convert(Configuration? source)
        {
            // A missing configuration gives 0, the same value a zero interval produces.
            if (source is null)
            {
                return new SetTopBoxSettings(0);
            }

            // The cast drops the fractional part, so an interval of 90.7 seconds becomes 90.
            return new SetTopBoxSettings((int)source.STBDiscoveryInterval.TotalSeconds);
        }
    }
}
