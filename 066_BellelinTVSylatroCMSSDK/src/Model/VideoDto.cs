/*
 * Video reference with a link, its id on the hosting platform and a VideoType, plus optional
 * channel author and URL.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class VideoDto
    {
        public VideoDto(string link, string videoIdOnVideoPlatform, VideoType videoType, string channelAuthor, Uri channelUrl)
        {
            Link = link ?? throw new ArgumentNullException(nameof(link));
            VideoIdOnVideoPlatform = videoIdOnVideoPlatform ?? throw new ArgumentNullException(nameof(videoIdOnVideoPlatform));
            VideoType = videoType ?? throw new ArgumentNullException(nameof(videoType));
            // The channel fields skip the null check, so either may be null and readers must allow
            // for it.
            ChannelAuthor = channelAuthor;
            ChannelUrl = channelUrl;
        }

        public string Link { get; }

        public string VideoIdOnVideoPlatform { get; }

        public VideoType VideoType { get; }

        public Uri ChannelUrl { get; }

        public string ChannelAuthor { get; }
    }
}
