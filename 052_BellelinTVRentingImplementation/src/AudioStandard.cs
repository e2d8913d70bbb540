/*
 * Defines audio standards as a closed set of enumeration values, each pairing an identifier-style
 * name with a lowercase string; the protected constructor limits new values to subclasses.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    public class AudioStandard
        : EnumerationValue<string>
    {
        public static AudioStandard Dolby2_0 = new AudioStandard("Dolby2_0", "dolby 2.0");
        public static AudioStandard Dolby2_1 = new AudioStandard("Dolby2_1", "dolby 2.1");
        public static AudioStandard DTS = new AudioStandard("DTS", "dts");

        protected AudioStandard(string name, string value):base(name, value)
        {
        }
    }
}
