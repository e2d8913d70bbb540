using Selberio.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
	/// <summary>
	/// One slide of a slideshow: a detailed article of its own, with its videos.
	/// </summary>
	public class SlideArticle : DetailedArticle
	{
		public SlideArticle(uint id, Language language, string title, string intro, string content, string providerName, DateTime publicationDate, uint views, IEnumerable<VideoContent> videos, IEnumerable<Category> categories, IEnumerable<ImageContent> images, IEnumerable<IRestriction> restrictions, Uri webUrl)
			: base(id, title, images, restrictions, intro, content, providerName, language, publicationDate, views, categories, webUrl)
		{
			this.Videos = videos ?? throw new ArgumentNullException(nameof(videos));
		}

		public IEnumerable<VideoContent> Videos { get; }
	}
}
