/*
 * Extends Article with the body of a full article: intro, content, provider, language, publication
 * date, view count, categories and web address, all fixed at construction.
 */
using System;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.TV.Client.Models
{
	public abstract class DetailedArticle : Article
	{
		/// <summary>
		/// Every reference argument is required, and a null one throws ArgumentNullException naming
		/// it. publicationDate and views are value types stored without any range check, so a
		/// default date or zero views is kept as given.
		/// </summary>
		protected DetailedArticle(uint id, string title, IEnumerable<ImageContent> images, IEnumerable<IRestriction> restrictions,
			string intro,
			string content,
			string providerName,
			Language language,
			DateTime publicationDate,
			uint views,
			IEnumerable<Category> categories,
			Uri webUrl)
			: base(id, title, images, restrictions)
		{
			this.Intro = intro ?? throw new ArgumentNullException(nameof(intro));
			this.Content = content ?? throw new ArgumentNullException(nameof(content));
			this.ProviderName = providerName ?? throw new ArgumentNullException(nameof(providerName));
			this.Language = language ?? throw new ArgumentNullException(nameof(language));
			this.PublicationDate = publicationDate;
			this.Views = views;
			this.Categories = categories ?? throw new ArgumentNullException(nameof(categories));
			WebUrl = webUrl ?? throw new ArgumentNullException(nameof(webUrl));
		}

		public string Intro { get; }
		public string Content { get; }
		public string ProviderName { get; }
		public Language Language { get; }
		public DateTime PublicationDate { get; }
		public uint Views { get; }
		public IEnumerable<Category> Categories { get; }
		public Uri WebUrl { get; }
	}
}
