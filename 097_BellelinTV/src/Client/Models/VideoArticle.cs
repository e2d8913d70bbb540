using Selberio.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
	/// <summary>
	/// Detailed article built around its videos; the video list must be non-null, though it may be
	/// empty.
	/// </summary>
	public class VideoArticle : DetailedArticle
	{
		public VideoArticle(uint id, Language language, string title, string intro, string content, string providerName, DateTime publicationDate, uint views, IEnumerable<VideoContent> videos, IEnumerable<Category> categories, IEnumerable<ImageContent> images, IEnumerable<IRestriction> restrictions, Uri webUrl)
			: base(id, title, images, restrictions, intro, content, providerName, language, publicationDate, views, categories, webUrl)
		{
			this.Videos = videos ?? throw new ArgumentNullException(nameof(videos));
		}

		public IEnumerable<VideoContent> Videos { get; }
	}
}
