/*
 * Defines the four video resolution values; names are valid identifiers, while values keep the
 * text form, which may contain a space.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Video resolution standard such as "SD", "HD" or "UHD 4K"
    /// </summary>
    public class VideoResolutionStandard : EnumerationValue<string>
    {
        protected VideoResolutionStandard(string name, string value) : base(name, value) { }

        public static VideoResolutionStandard SD = new VideoResolutionStandard("SD", "SD");
        public static VideoResolutionStandard HD = new VideoResolutionStandard("HD", "HD");
        /// <summary>
        /// Name UHD_4K holds value "UHD 4K", so name and value are different strings.
        /// </summary>
        public static VideoResolutionStandard UHD_4K = new VideoResolutionStandard("UHD_4K", "UHD 4K");
        public static VideoResolutionStandard UHD_8K = new VideoResolutionStandard("UHD_8K", "UHD 8K");
    }
}
