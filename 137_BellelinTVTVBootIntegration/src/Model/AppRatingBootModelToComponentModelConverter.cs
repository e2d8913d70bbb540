/*
 * Builds the app-rating settings from the boot configuration, with one platform entry each for
 * Android, iOS and tvOS when the matching section is present. The base URL gates everything:
 * without it, no platform data is read at all. Each platform is mapped by hand because the three
 * SDK types use different field names and not every platform carries every value.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Conversion functionality to map SDK related responses to what MWP application uses internally
    /// </summary>
    public class AppRatingBootModelToComponentModelConverter : BaseConverter<Configuration, BootConfigurationSettings.AppRatingSettings>
    {
        #region Constructors
        private AppRatingBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly AppRatingBootModelToComponentModelConverter Instance = new AppRatingBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.AppRatingSettings Convert(Configuration source)
        {
            // A configuration without AppRatingBaseUrl is treated like a missing one, even when
            // CPDAppRating holds platform data.
            if (source == null || source.AppRatingBaseUrl == null)
            {
                return new BootConfigurationSettings.AppRatingSettings(null, null, null, null);
            }
            // Android reads NumberOfStreamStarts and StreamingTime, while iOS and tvOS use their
            // AppRating-prefixed counterparts.
            CPDAppRatingAndroid Android = source?.CPDAppRating?.Android;
            BootConfigurationSettings.PlatformSettings Android_Out = null;

            if (Android != null)
            {
                // An absent enabled flag becomes false. The reset build number is turned into
                // text, so 42 becomes "42" and a missing value becomes "0". Android passes no
                // store link.
                Android_Out = new BootConfigurationSettings.PlatformSettings(
                    Android.AppRatingEnabled.GetValueOrDefault(), Android.NumberOfStreamStarts, Android.StreamingTime,
                    Android.ResetMinimalBuildNumber.HasValue ? Android.ResetMinimalBuildNumber.ToString() : "0", null);
            }
            CPDAppRatingIOS iOS = source?.CPDAppRating?.iOS;
            BootConfigurationSettings.PlatformSettings iOS_Out = null;
            if (iOS != null)
            {
                // iOS passes its reset version and store link through unchanged.
                iOS_Out = new BootConfigurationSettings.PlatformSettings(iOS.AppRatingEnabled.GetValueOrDefault(), iOS.AppRatingNumOfStreamingStarts, iOS.AppRatingStreamingTime, iOS.AppRatingResetVersion, iOS.AppRatingStoreLink);
            }
            CPDAppRatingTVOS tvOS = source?.CPDAppRating?.tvOS;
            BootConfigurationSettings.PlatformSettings tvOS_Out = null;
            if (tvOS != null)
            {
                // tvOS has no streaming-time value, so null is passed in that position.
                tvOS_Out = new BootConfigurationSettings.PlatformSettings(tvOS.AppRatingEnabled.GetValueOrDefault(), tvOS.AppRatingNumOfStreamingStarts, null,
                      tvOS.AppRatingResetVersion, tvOS.AppRatingStoreLink);
            }
            // A platform whose section is missing stays null here rather than getting a default
            // entry.
            return new BootConfigurationSettings.AppRatingSettings(source.AppRatingBaseUrl, Android_Out, iOS_Out, tvOS_Out);
        }
        #endregion
    }
}
