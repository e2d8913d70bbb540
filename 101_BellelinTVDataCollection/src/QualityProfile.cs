namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// Represents a quality profile to define the network capabilities available to ensure the quality of the video stream.
    /// </summary>
    public sealed class QualityProfile
    {
        /// <summary>
        /// Represents the highest network capability.
        /// </summary>
        public static readonly QualityProfile High = new QualityProfile("HIGH");

        /// <summary>
        /// Represents the medium network capability.
        /// </summary>
        public static readonly QualityProfile Medium = new QualityProfile("MEDIUM");

        /// <summary>
        /// Represents the lowest network capability.
        /// </summary>
        public static readonly QualityProfile Low = new QualityProfile("LOW");

        /// <summary>
        /// Represents unknown network capability.
        /// </summary>
        public static readonly QualityProfile None = new QualityProfile("NONE");

        /// <summary>
        /// The upper-case wire string for the profile.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so only these four profiles exist.
        /// </summary>
        private QualityProfile(string value)
        {
            this.Value = value;
        }
    }
}
