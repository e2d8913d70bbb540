using System;

namespace Bellelin.TV.Client.Models
{
	/// <summary>
	/// One video of a CMS article, as VideoConverter builds it: the id on the video platform, the
	/// link (null when the CMS gave none), the platform, and the channel it was published on.
	/// </summary>
	public class VideoContent
	{
		public VideoContent(string videoIdOnVideoPlatform, Uri link, VideoSourceType videoSourceType, Uri channelUrl, string channelAuthor)
		{
			this.VideoIdOnVideoPlatform = videoIdOnVideoPlatform ?? throw new ArgumentNullException(nameof(videoIdOnVideoPlatform));
			this.Link = link;
			this.VideoSourceType = videoSourceType ?? throw new ArgumentNullException(nameof(videoSourceType));
			// The channel is optional in the CMS, so both channel values may be null.
			this.ChannelUrl = channelUrl;
			this.ChannelAuthor = channelAuthor;
		}

		public string VideoIdOnVideoPlatform { get; }
		public Uri Link { get; }
		public VideoSourceType VideoSourceType { get; }
		public Uri ChannelUrl { get; }
		public string ChannelAuthor { get; }
	}
}
