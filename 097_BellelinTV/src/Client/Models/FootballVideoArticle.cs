/*
 * A video article for football, adding an event date and optional competition and team names to
 * what VideoArticle stores.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
	public class FootballVideoArticle : VideoArticle
	{
		public String CompetitionName { get; }
		public String TeamName { get; }
		public DateTime EventDate { get; }
		/// <summary>
		/// Every argument except eventDate, competitionName and teamName goes straight to the
		/// VideoArticle constructor. The two names default to null and are not checked, so either
		/// may be left null.
		/// </summary>
		public FootballVideoArticle(uint id, Language language, string title, string intro, string content, string providerName, DateTime publicationDate, uint views, IEnumerable<VideoContent> videos, IEnumerable<Category> categories, IEnumerable<ImageContent> images, DateTime eventDate, IEnumerable<IRestriction> restrictions, Uri webUrl,
			string competitionName = null, string teamName = null) : base(id, language, title, intro, content, providerName, publicationDate, views, videos, categories, images, restrictions, webUrl)
		{
			this.EventDate = eventDate;
			this.CompetitionName = competitionName;
			this.TeamName = teamName;
		}
	}
}
