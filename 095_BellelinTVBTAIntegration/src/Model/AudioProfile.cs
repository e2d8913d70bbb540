/*
 * Settable audio description for IAudioProfile: standard, encoding, language, and bitrate in
 * kilobits per second, with no validation.
 */
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class AudioProfile : IAudioProfile
    {
        public AudioStandard Standard { get; set; }

        public ulong BitrateKbps { get; set; }

        public AudioEncoding Encoding { get; set; }

        public Language Language { get; set; }
    }
}
