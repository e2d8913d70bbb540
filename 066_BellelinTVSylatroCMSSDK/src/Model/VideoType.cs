/*
 * Defines four video source kinds as instances built by the private constructor, each with a
 * string Value, compared and hashed by that Value.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public sealed class VideoType
    {
        public static readonly VideoType YouTube = new VideoType("YouTube");

        public static readonly VideoType SportEPG = new VideoType("SportEPG");

        public static readonly VideoType Dailymotion = new VideoType("Dailymotion");

        public static readonly VideoType Vimeo = new VideoType("Vimeo");

        public static bool operator ==(VideoType a, VideoType b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }

            if (ReferenceEquals(a, null))
            {
                return false;
            }

            // Equals needs the other object to be a VideoType whose Value matches by ordinal
            // string comparison, so letter case matters.
            return a.Equals(b);
        }

        public static bool operator !=(VideoType a, VideoType b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is VideoType item && item.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        VideoType(string value)
        {
            Value = value;
        }

        /// <summary>
        /// Visible only within the assembly; outside callers compare instances instead of reading
        /// the string.
        /// </summary>
        internal string Value { get; }
    }
}
