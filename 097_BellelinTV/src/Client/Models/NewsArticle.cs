using Selberio.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
	/// <summary>
	/// Detailed news article with its videos and links; the photo report data is optional and may be
	/// null.
	/// </summary>
	public class NewsArticle : DetailedArticle
	{
		public NewsArticle(uint id, Language language, string title, string intro, string content, string providerName, DateTime publicationDate, uint views, IEnumerable<VideoContent> videos, IEnumerable<Link> links, IEnumerable<Category> categories, IEnumerable<ImageContent> images, IEnumerable<IRestriction> restrictions, Uri webUrl, PhotoReportData photoReportData)
			: base(id, title, images, restrictions, intro, content, providerName, language, publicationDate, views, categories, webUrl)
		{
			this.Videos = videos ?? throw new ArgumentNullException(nameof(videos));
			this.Links = links ?? throw new ArgumentNullException(nameof(links));
			this.PhotoReportData = photoReportData;
		}

		public IEnumerable<VideoContent> Videos { get; }
		public IEnumerable<Link> Links { get; }
		public PhotoReportData PhotoReportData { get; }
	}
}
