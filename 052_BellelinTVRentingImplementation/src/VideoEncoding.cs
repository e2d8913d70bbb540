using System.Collections.Generic;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Video encoding.
    /// </summary>
    public class VideoEncoding : EnumerationValue<string>
    {
        /// <summary>
        /// Protected constructor (for subclassing purpose).
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="value">Value.</param>
        protected VideoEncoding(string name, string value) : base(name, value)
        {
            //NOP
        }

        /// <summary>
        /// MPEG-4 encoding.
        /// </summary>
        public static VideoEncoding MP4 = new VideoEncoding("MP4", "mp4");
    }

    /// <summary>
    /// List of video encodings.
    /// </summary>
    public class VideoEncodings : Enumeration<VideoEncoding>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VideoEncodings() : base(Values)
        {
            // NOP 
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static VideoEncodings()
        {
            // Values is assigned once here, before the first instance or static access, so every
            // VideoEncodings shares the same list.
            var list = new List<VideoEncoding>();
            // A new encoding must be added both as a static field and to this list, or the
            // enumeration will not report it.
            list.Add(VideoEncoding.MP4);

            Values = list;
        }

        /// <summary>
        /// <see cref="VideoEncoding"/>s values.
        /// </summary>
        public static IEnumerable<VideoEncoding> Values;
    }
}
