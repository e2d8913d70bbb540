/*
 * Lists the four QualityProfile instances, High, Medium and Low, then None for an unknown
 * capability, in a read-only list that the static constructor fills once.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// List of the quality profiles.
    /// </summary>
    public static class QualityProfiles
    {
        public static readonly IReadOnlyList<QualityProfile> Values;

        static QualityProfiles()
        {
            Values = new List<QualityProfile>()
            {
                QualityProfile.High,
                QualityProfile.Medium,
                QualityProfile.Low,
                QualityProfile.None
            };
        }
    }
}
