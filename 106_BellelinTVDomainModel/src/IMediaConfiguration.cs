/*
 * Extends IConfiguration with read-only playback choices: subtitle and audio language, stream
 * quality and resource id. It also has nullable streamability flags for OTT and TV.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    public interface IMediaConfiguration : IConfiguration
    {
        string SubtitleLanguage { get; }
        string AudioLanguage { get; }
        string StreamQuality { get; }
        bool? IsStreamableOnOTT { get; }
        bool? IsStreamableOnTV { get; }
        string ResourceId { get; }
    }
}
