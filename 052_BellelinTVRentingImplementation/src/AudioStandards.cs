/*
 * Collects the three defined audio standards in a static list that each instance hands to the base
 * enumeration, in list order.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Renting.Implementation
{
    public class AudioStandards
        : Enumeration<AudioStandard>
    {
        public static IEnumerable<AudioStandard> Values = new List<AudioStandard>
        {
            AudioStandard.Dolby2_0,
            AudioStandard.Dolby2_1,
            AudioStandard.DTS,
        };

        public AudioStandards()
            : base(Values)
        {
        }
    }
}
