/*
 * Reduces a sequence of video profiles to one coarse QualityProfile for data collection, through a
 * single shared Instance.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    internal class VideoProfilesToQualityProfileConverter : BaseConverter<IEnumerable<IVideoProfile>, QualityProfile>
    {
        public static readonly VideoProfilesToQualityProfileConverter Instance = new VideoProfilesToQualityProfileConverter();

        private VideoProfilesToQualityProfileConverter()
        {
        }

        protected override QualityProfile Convert(IEnumerable<IVideoProfile> source)
        {
            // Only the first profile counts, so the order of the source decides the result: a list
            // starting with SD gives Low even if HD follows.
            var videoProfile = source.FirstOrDefault();

            // An empty sequence gives None.
            if (videoProfile == null)
            {
                return QualityProfile.None;
            }

            var standard = videoProfile.Quality;
            if (standard == VideoResolutionStandard.SD)
            {
                return QualityProfile.Low;
            }

            if (standard == VideoResolutionStandard.HD)
            {
                return QualityProfile.Medium;
            }

            // Any standard other than SD or HD falls through to High.
            return QualityProfile.High;
        }
    }
}
