/*
 * Copies the SD and HD bandwidth values from the boot SDK's VQESettings into the settings type of
 * the same name nested in BootConfigurationSettings. Full type names are used because the using
 * static import and the SDK namespace both declare a VQESettings.
 */
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter that converts the TVBoot configuration to the VQE information BootConfigurationSettings
    /// </summary>
    public class VQEInformationBootModelToComponentModelConverter : BaseConverter<Bellelin.TV.BOOT.SDK.Model.VQESettings, BootConfigurationSettings.VQESettings>
    {
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly VQEInformationBootModelToComponentModelConverter Instance = new VQEInformationBootModelToComponentModelConverter();

        private VQEInformationBootModelToComponentModelConverter() { }

        /// <inheritdoc/>
        protected override BootConfigurationSettings.VQESettings Convert(Bellelin.TV.BOOT.SDK.Model.VQESettings? source)
        {
            if (source is null)
            {
                // A missing section leaves both bandwidths null.
                return new BootConfigurationSettings.VQESettings(null, null);
            }

            // The arguments go in SD-then-HD order, and each value is passed unchanged.
            return new BootConfigurationSettings.VQESettings(source.BandwidthSd, source.BandwidthHd);
        }
    }
}
