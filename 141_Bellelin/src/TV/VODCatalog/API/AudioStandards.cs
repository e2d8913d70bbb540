/*
 * Gives the enumeration base all three audio standards; the static constructor fills the list
 * before the first instance or static access.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    public class AudioStandards : Enumeration<AudioStandard>
    {
        public static IEnumerable<AudioStandard> Values;

        public AudioStandards () : base (Values) { }

        static AudioStandards ()
        {
            Values = new List<AudioStandard> { AudioStandard.Dolby2_0, AudioStandard.Dolby2_1, AudioStandard.DTS };
        }
    }
}
