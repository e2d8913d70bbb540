using System.Collections.Generic;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Video resolution standard.
    /// </summary>
    public class VideoResolutionStandard : EnumerationValue<string>
    {
        /// <summary>
        /// Protected constructor (for subclassing purpose).
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="value">Value.</param>
        protected VideoResolutionStandard(string name, string value) : base(name, value)
        {
            //NOP
        }

        /// <summary>
        /// Standard Definition.
        /// </summary>
        public static VideoResolutionStandard SD = new VideoResolutionStandard("SD", "SD");

        /// <summary>
        /// High Definition.
        /// </summary>
        public static VideoResolutionStandard HD = new VideoResolutionStandard("HD", "HD");

        /// <summary>
        /// Ultra High Definition 4K.
        /// </summary>
        public static VideoResolutionStandard UHD_4K = new VideoResolutionStandard("UHD_4K", "UHD 4K");

        /// <summary>
        /// Ultra High Definition 8K.
        /// </summary>
        public static VideoResolutionStandard UHD_8K = new VideoResolutionStandard("UHD_8K", "UHD 8K");
    }

    /// <summary>
    /// List of video resolution standards.
    /// </summary>
    public class VideoResolutionStandards : Enumeration<VideoResolutionStandard>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VideoResolutionStandards() : base(Values)
        {
            // NOP
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static VideoResolutionStandards()
        {
            // This order, from SD up to UHD 8K, is the order the enumeration hands out its values.
            var list = new List<VideoResolutionStandard>();
            list.Add(VideoResolutionStandard.SD);
            list.Add(VideoResolutionStandard.HD);
            list.Add(VideoResolutionStandard.UHD_4K);
            // A new standard needs both its static field and an entry here, or the enumeration
            // will not report it.
            list.Add(VideoResolutionStandard.UHD_8K);

            // Assigned once in the static constructor, so Values is set before any instance uses
            // it.
            Values = list;
        }

        /// <summary>
        /// <see cref="VideoResolutionStandard"/>s values.
        /// </summary>
        public static IEnumerable<VideoResolutionStandard> Values;
    }
}
