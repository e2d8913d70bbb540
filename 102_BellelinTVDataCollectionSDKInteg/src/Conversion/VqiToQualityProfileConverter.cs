/*
 * Maps a single T_VQI value to a QualityProfile, using the same rule as the video profile
 * converter: SD to Low, HD to Medium, anything else High.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    internal class VqiToQualityProfileConverter : BaseConverter<T_VQI, QualityProfile>
    {
        public static readonly VqiToQualityProfileConverter Instance = new VqiToQualityProfileConverter();

        private VqiToQualityProfileConverter()
        {
        }

        protected override QualityProfile Convert(T_VQI source)
        {
            // A null value means no quality is known and gives None.
            if (source == null)
            {
                return QualityProfile.None;
            }

            if (source == T_VQI.SD)
            {
                return QualityProfile.Low;
            }

            if (source == T_VQI.HD)
            {
                return QualityProfile.Medium;
            }

            // Every other value is reported as High, not only ones above HD.
            return QualityProfile.High;
        }
    }
}
