/*
 * Reads only the UserConsent entry of IamBaseUrls into UserConsentSettings, through the shared
 * Instance. Other base URLs in the same object, such as Replay, are read by other converters.
 */
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;
using System;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter that converts the TVBoot configuration to the user consent BootConfigurationSettings
    /// </summary>
    public class UserConsentBootModelToComponentModelConverter : BaseConverter<IamBaseUrls, UserConsentSettings>
    {
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly UserConsentBootModelToComponentModelConverter Instance = new UserConsentBootModelToComponentModelConverter();

        private UserConsentBootModelToComponentModelConverter() { }

        /// <inheritdoc/>
        protected override UserConsentSettings Convert(IamBaseUrls? source)
        {
            // A missing IamBaseUrls gives settings whose consent value is null instead of a null
            // result.
            if (source is null)
            {
                return new UserConsentSettings(null);
            }

            // The value is copied as is.
            return new UserConsentSettings(source.UserConsent);
        }
    }
}
