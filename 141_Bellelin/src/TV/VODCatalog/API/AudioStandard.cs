/*
 * Defines the audio standard values; unlike the encodings, names and values differ, since values
 * hold spaces and dots.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Audio standard such as "Dolby2_0", "Dolby2_1" or "DTS"
    /// </summary>
    public class AudioStandard : EnumerationValue<string>
    {
        protected AudioStandard(string name, string value) : base(name, value) { }

        /// <summary>
        /// For example, name "Dolby2_0" is stored with value "dolby 2.0".
        /// </summary>
        public static AudioStandard Dolby2_0 = new AudioStandard("Dolby2_0", "dolby 2.0");
        public static AudioStandard Dolby2_1 = new AudioStandard("Dolby2_1", "dolby 2.1");
        public static AudioStandard DTS = new AudioStandard("DTS", "dts");
    }
}
