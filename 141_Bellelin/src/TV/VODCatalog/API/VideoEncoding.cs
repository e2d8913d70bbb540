/*
 * Defines the video encoding values; MP4 is the only one, named by nameof with the lowercase value
 * "mp4".
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Video encoding - e.g. "mp4"
    /// </summary>
    public class VideoEncoding : EnumerationValue<string>
    {
        protected VideoEncoding(string name, string value) : base (name, value) { }

        public static VideoEncoding MP4 = new VideoEncoding (nameof (MP4), "mp4");
    }
}
