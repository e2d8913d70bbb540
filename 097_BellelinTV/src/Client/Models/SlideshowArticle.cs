using Selberio.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
	/// <summary>
	/// A series of slides under one intro. It has no body text of its own, so it derives from
	/// Article rather than DetailedArticle; every reference argument must be non-null.
	/// </summary>
	public class SlideshowArticle : Article
	{
		public SlideshowArticle(uint id, Language language, string title, string intro, string providerName, DateTime publicationDate, uint views, IEnumerable<SlideArticle> slides, IEnumerable<Category> categories, IEnumerable<ImageContent> images, IEnumerable<IRestriction> restrictions, Uri webUrl)
			: base(id, title, images, restrictions)
		{
			this.Language = language ?? throw new ArgumentNullException(nameof(language));
			this.Intro = intro ?? throw new ArgumentNullException(nameof(intro));
			this.ProviderName = providerName ?? throw new ArgumentNullException(nameof(providerName));
			this.PublicationDate = publicationDate;
			this.Views = views;
			this.Slides = slides ?? throw new ArgumentNullException(nameof(slides));
			this.Categories = categories ?? throw new ArgumentNullException(nameof(categories));
			WebUrl = webUrl ?? throw new ArgumentNullException(nameof(webUrl));
		}

		public Language Language { get; }
		public string Intro { get; }
		public string ProviderName { get; }
		public DateTime PublicationDate { get; }
		public uint Views { get; }
		public IEnumerable<SlideArticle> Slides { get; }
		public IEnumerable<Category> Categories { get; }
		public Uri WebUrl { get; }
	}
}
