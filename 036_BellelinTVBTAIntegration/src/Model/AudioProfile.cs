/*
 * Plain settable audio profile: standard, bitrate in kilobits per second, encoding and language.
 */
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class AudioProfile : IAudioProfile
    {
        public Bellelin.TV.VODCatalog.API.AudioStandard Standard { get; set; }

        /// <summary>
        /// Bitrate is unsigned, so it cannot go negative.
        /// </summary>
        public ulong BitrateKbps { get; set; }

        public Bellelin.TV.VODCatalog.API.AudioEncoding Encoding { get; set; }

        public Bellelin.TV.VODCatalog.API.Language Language { get; set; }
    }
}
