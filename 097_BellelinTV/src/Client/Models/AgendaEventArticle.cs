/*
 * Holds an event listing as an immutable detailed article. DetailedArticle checks and stores the
 * shared article fields. The event date, flags, links, venue, place, ticket status and genre are
 * stored here without checks.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
	public class AgendaEventArticle : DetailedArticle
	{
		/// <summary>
		/// The parameters come in a different order from the base constructor's, so the call below
		/// reorders them. The trailing optional links and strings default to null and are kept as
		/// given, so any of them may be null.
		/// </summary>
		public AgendaEventArticle(uint id, Selberio.Core.Language language, string title, string intro, string content, string providerName, DateTime publicationDate, uint views, IEnumerable<Category> categories, IEnumerable<ImageContent> images, DateTime eventDate, bool sponsoredByBellelin, bool soldOut, IEnumerable<IRestriction> restrictions, Uri webUrl, Uri buyTicketLink = null, Uri moreInfoLink = null, String venue = null, String place = null, String ticketStatus = null, String genre = null)
			: base(id, title, images, restrictions, intro, content, providerName, language, publicationDate, views, categories, webUrl)
		{
			this.SponsoredByBellelin = sponsoredByBellelin;
			this.SoldOut = soldOut;
			this.EventDate = eventDate;
			this.BuyTicketLink = buyTicketLink;
			this.MoreInfoLink = moreInfoLink;
			this.Venue = venue;
			this.Place = place;
			this.TicketStatus = ticketStatus;
			this.Genre = genre;
		}

		public DateTime EventDate { get; }
		public Uri BuyTicketLink { get; }
		public Uri MoreInfoLink { get; }
		public bool SponsoredByBellelin { get; }
		public String Venue { get; }
		public String Place { get; }
		public String TicketStatus { get; }
		public Boolean SoldOut { get; }
		public String Genre { get; }
	}
}
