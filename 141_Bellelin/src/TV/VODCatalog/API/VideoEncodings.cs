/*
 * Lists the single MP4 encoding for the enumeration base; the static constructor sets Values
 * before any instance is created.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    public class VideoEncodings : Enumeration<VideoEncoding>
    {
        public static IEnumerable<VideoEncoding> Values;

        public VideoEncodings () : base (Values) { }

        static VideoEncodings ()
        {
            Values = new List<VideoEncoding> { VideoEncoding.MP4 };
        }
    }
}
