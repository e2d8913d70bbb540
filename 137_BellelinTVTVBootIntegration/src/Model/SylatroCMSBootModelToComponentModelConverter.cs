/*
 * Copies the service URL from the boot SDK's SylatroCMSInformation into the settings type of the
 * same name nested in BootConfigurationSettings. Both types are written with full names because
 * the using static import and the SDK namespace each bring a SylatroCMSInformation into scope,
 * which would make the short name ambiguous.
 */
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;
using System;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter that converts the TVBoot configuration to the SylatroCMS BootConfigurationSettings
    /// </summary>
    public class SylatroCMSBootModelToComponentModelConverter : BaseConverter<Bellelin.TV.BOOT.SDK.Model.SylatroCMSInformation, BootConfigurationSettings.SylatroCMSInformation>
    {
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly SylatroCMSBootModelToComponentModelConverter Instance = new SylatroCMSBootModelToComponentModelConverter();

        private SylatroCMSBootModelToComponentModelConverter() { }

        /// <inheritdoc/>
        protected override BootConfigurationSettings.SylatroCMSInformation Convert(Bellelin.TV.BOOT.SDK.Model.SylatroCMSInformation? source)
        {
            // A null source still yields an object, with a null URL.
            if (source is null)
            {
                return new BootConfigurationSettings.SylatroCMSInformation(null);
            }

            // The URL is passed unchanged, without any checks.
            return new BootConfigurationSettings.SylatroCMSInformation(source.ServiceUrl);
        }
    }
}
