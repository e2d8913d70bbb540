/*
 * Converts the boot SDK's UserProfileInformation into UserProfileInformationSettings by copying
 * its Enabled flag and BaseUrl, through the shared Instance.
 */
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.Core.Conversion;
using   Bellelin.TV.BOOT.SDK.Model;
using System;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter that converts the TVBoot configuration to the user profile BootConfigurationSettings
    /// </summary>
    public class UserProfileBootModelToComponentModelConverter : BaseConverter<UserProfileInformation, UserProfileInformationSettings>
    {
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly UserProfileBootModelToComponentModelConverter Instance = new UserProfileBootModelToComponentModelConverter();

        private UserProfileBootModelToComponentModelConverter() { }

        /// <inheritdoc/>
        protected override UserProfileInformationSettings Convert(UserProfileInformation? source)
        {
            if (source is null)
            {
                // A missing section turns the feature off with no base URL, so callers get a
                // definite false instead of an unknown state.
                return new UserProfileInformationSettings(false, null);
            }

            // Both values are copied unchanged, so a section that is enabled but has a null
            // BaseUrl stays that way.
            return new UserProfileInformationSettings(source.Enabled, source.BaseUrl);
        }
    }
}
