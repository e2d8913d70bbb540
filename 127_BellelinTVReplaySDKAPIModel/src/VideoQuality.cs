/*
 * Defines the requested video qualities as a closed set of EnumerationValue instances whose name
 * and value are the same text, collected in VideoQualities.Values.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public sealed class VideoQuality : EnumerationValue<string>
    {
        /// <summary>
        /// The private constructor limits instances to the three fields below.
        /// </summary>
        private VideoQuality(string name, string value) : base(name, value)
        {
        }

        public static VideoQuality SD = new VideoQuality(nameof(SD), "SD");

        public static VideoQuality HD = new VideoQuality(nameof(HD), "HD");

        public static VideoQuality UHD = new VideoQuality(nameof(UHD), "UHD");
    }

    public sealed class VideoQualities : Enumeration<VideoQuality>
    {
        private VideoQualities(IEnumerable<VideoQuality> values) : base(values)
        {
        }

        /// <summary>
        /// Built from the three fields; a new quality must be listed here as well to appear in
        /// Values.
        /// </summary>
        public static VideoQualities Values { get; } = new VideoQualities(new[]
        {
            VideoQuality.SD,
            VideoQuality.HD,
            VideoQuality.UHD
        });
    }
}
