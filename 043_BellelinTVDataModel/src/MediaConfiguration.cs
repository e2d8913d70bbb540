/*
 * Playback settings for one resource: languages, stream quality, and nullable streamability flags
 * for OTT and TV.
 */
namespace Bellelin.TV.DataModel {

    public class MediaConfiguration : IMediaConfiguration {

        public string ResourceId { get; set; }

        public string AudioLanguage { get; set; }

        public bool? IsStreamableOnOTT { get; set; }

        public bool? IsStreamableOnTV { get; set; }

        public string StreamQuality { get; set; }

        public string SubtitleLanguage { get; set; }

    }
}
