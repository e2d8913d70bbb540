/*
 * Data holder for one audio track: its standard, bitrate in kilobits per second, encoding and
 * language.
 */
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    public class AudioProfile
        : IAudioProfile
    {
        public AudioStandard Standard { get; set; }

        public ulong BitrateKbps { get; set; }

        public AudioEncoding Encoding { get; set; }

        public Language Language { get; set; }
    }
}
