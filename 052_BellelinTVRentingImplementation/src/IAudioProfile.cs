using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Audio profile.
    /// </summary>
    public interface IAudioProfile
    {
        /// <summary>
        /// Standard.
        /// </summary>
        AudioStandard Standard { get; }

        /// <summary>
        /// Bit rate.
        /// </summary>
        ulong BitrateKbps { get; }

        /// <summary>
        /// Encoding.
        /// </summary>
        AudioEncoding Encoding { get; }

        /// <summary>
        /// Language.
        /// </summary>
        Language Language { get; }
    }
}
