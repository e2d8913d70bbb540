/*
 * Extends IConfiguration with subtitle and audio language, stream quality, nullable OTT and TV
 * streamability flags, and a resource id.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public interface IMediaConfiguration : IConfiguration
    {
        string SubtitleLanguage { get; }

        string AudioLanguage { get; }

        string StreamQuality { get; }

        Boolean? IsStreamableOnOTT { get; }

        Boolean? IsStreamableOnTV { get; }

        string ResourceId { get; }
    }
}
