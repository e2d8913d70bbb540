/*
 * A detailed article for festival on-demand content, adding a required destination address and
 * festival name plus an edition number.
 */
using System;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.TV.Client.Models
{
	public class FestivalVODArticle : DetailedArticle
	{
		/// <summary>
		/// Beyond the base checks, destinationUrl and festivalName throw ArgumentNullException when
		/// null; festivalEdition is unsigned and stored as given, so zero is accepted.
		/// </summary>
		public FestivalVODArticle(uint id, Language language, string title, string intro, string content, string providerName, DateTime publicationDate, uint views, IEnumerable<Category> categories, IEnumerable<ImageContent> images, Uri destinationUrl, string festivalName, uint festivalEdition, IEnumerable<IRestriction> restrictions, Uri webUrl)
			: base(id, title, images, restrictions, intro, content, providerName, language, publicationDate, views, categories, webUrl)
		{
			this.DestinationUrl = destinationUrl ?? throw new ArgumentNullException(nameof(destinationUrl));
			this.FestivalName = festivalName ?? throw new ArgumentNullException(nameof(festivalName));
			this.FestivalEdition = festivalEdition;
		}

		public Uri DestinationUrl { get; }
		public string FestivalName { get; }
		public uint FestivalEdition { get; }
    }
}
