/*
 * An article that sends the reader to a destination address. It derives from Article directly, so
 * it carries its own language, date, categories and web address, with no intro, content, provider
 * or view count.
 */
using System;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.TV.Client.Models
{
	public class LinkArticle : Article
	{
		/// <summary>
		/// language, categories, destinationUrl and webUrl throw ArgumentNullException when null;
		/// publicationDate is stored unchecked.
		/// </summary>
		public LinkArticle(uint id, Language language, string title, DateTime publicationDate, IEnumerable<Category> categories, IEnumerable<ImageContent> images, Uri destinationUrl, IEnumerable<IRestriction> restrictions, Uri webUrl)
			: base(id, title, images, restrictions)
		{
			this.Language = language ?? throw new ArgumentNullException(nameof(language));
			this.PublicationDate = publicationDate;
			this.Categories = categories ?? throw new ArgumentNullException(nameof(categories));
			this.DestinationUrl = destinationUrl ?? throw new ArgumentNullException(nameof(destinationUrl));
			WebUrl = webUrl ?? throw new ArgumentNullException(nameof(webUrl));
		}

		public Language Language { get; }
		public DateTime PublicationDate { get; }
		public IEnumerable<Category> Categories { get; }
		public Uri DestinationUrl { get; }
		public Uri WebUrl { get; }
	}
}
