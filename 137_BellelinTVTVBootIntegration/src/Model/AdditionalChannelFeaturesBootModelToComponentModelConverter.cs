/*
 * Turns an AdditionalChannelFeatures boot model into component settings that hold four
 * per-platform lists: IPTV, iOS, Android and Google Cast. One shared lambda maps every item of
 * each source list, and each platform list is filled only when its source collection has items.
 * The constructor is private, so the static Instance is the only object of this type.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter from the additional channel features boot model to the component model.
    /// </summary>
    public class AdditionalChannelFeaturesBootModelToComponentModelConverter : BaseConverter<AdditionalChannelFeatures, BootConfigurationSettings.AdditionalChannelFeatureSettings>
    {
        /// <summary>
        /// Instance of the converter.
        /// </summary>
        public static readonly AdditionalChannelFeaturesBootModelToComponentModelConverter Instance = new AdditionalChannelFeaturesBootModelToComponentModelConverter();

        private AdditionalChannelFeaturesBootModelToComponentModelConverter() { }

        /// <summary>
        /// Converts the boot model into the component model
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>
        /// The output object resulting from the conversion
        /// </returns>
        protected override BootConfigurationSettings.AdditionalChannelFeatureSettings Convert(AdditionalChannelFeatures source)
        {
            // A null source gives settings whose four lists are all null. A non-null source whose
            // lists are missing gives four empty lists instead.
            if (source == null)
            {
                return new BootConfigurationSettings.AdditionalChannelFeatureSettings(null,null,null,null);
            }

            // Only the channel id and the two allow flags are copied from each item into a new
            // AdditionalChannelItemFeatures.
            Func<AdditionalChannelFeaturesItem, AdditionalChannelItemFeatures> mapper = item => new AdditionalChannelItemFeatures
            {
                ChannelId = item.ChannelId,
                DashRecordingPlayoutAllowed = item.DashRecordingPlayoutAllowed,
                SkipRecordingAdvertisementAllowed = item.SkipRecordingAdvertisementAllowed,
            };

            List<AdditionalChannelItemFeatures> iptvFeatures = new List<AdditionalChannelItemFeatures>();

            // `?.Any() == true` is false for a null list and for an empty list, so both leave
            // iptvFeatures empty. For example, IPTV null and iOS with 2 items gives an empty IPTV
            // list and 2 iOS entries.
            if (source.IPTVAdditionalChannelFeatures?.Any() == true)
            {
                iptvFeatures.AddRange(source.IPTVAdditionalChannelFeatures.Select(mapper).ToList());
            }

            List<AdditionalChannelItemFeatures> iosFeatures = new List<AdditionalChannelItemFeatures>();

            if (source.IOSAdditionalChannelFeatures?.Any() == true)
            {
                iosFeatures.AddRange(source.IOSAdditionalChannelFeatures.Select(mapper).ToList());
            }

            List<AdditionalChannelItemFeatures> androidFeatures = new List<AdditionalChannelItemFeatures>();

            if (source.AndroidAdditionalChannelFeatures?.Any() == true)
            {
                androidFeatures.AddRange(source.AndroidAdditionalChannelFeatures.Select(mapper).ToList());
            }

            List<AdditionalChannelItemFeatures> googleCastFeatures = new List<AdditionalChannelItemFeatures>();

            if (source.GoogleCastAdditionalChannelFeatures?.Any() == true)
            {
                googleCastFeatures.AddRange(source.GoogleCastAdditionalChannelFeatures.Select(mapper).ToList());
            }

            // The lists are passed by position in the order IPTV, iOS, Android, Google Cast.
            return new BootConfigurationSettings.AdditionalChannelFeatureSettings(iptvFeatures, iosFeatures, androidFeatures, googleCastFeatures);
        }
    }
}
