/*
 * Settable media options for a resource. The nullable streamability flags let an unset value
 * differ from an explicit false.
 */
namespace Bellelin.TV.DataModel
{
    public class MediaConfiguration : IMediaConfiguration
    {
        public string ResourceId { get; set; }

        public string AudioLanguage { get; set; }

        public bool? IsStreamableOnOTT { get; set; }

        public bool? IsStreamableOnTV { get; set; }

        public string StreamQuality { get; set; }

        public string SubtitleLanguage { get; set; }
    }
}
