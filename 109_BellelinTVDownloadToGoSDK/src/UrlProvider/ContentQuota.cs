/*
 * Immutable result of one content quota check, holding an Exceeded flag, the Limit and the
 * reservations counted against it. Null Limit or Reservations throws, while an empty reservation
 * sequence is kept as given.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;

	public class ContentQuota
	{
		internal ContentQuota(bool exceeded, Limit limit, IEnumerable<ReservationWithoutId> reservations)
		{
			Exceeded = exceeded;
			Limit = limit ?? throw new ArgumentNullException(nameof(limit));
			Reservations = reservations ?? throw new ArgumentNullException(nameof(reservations));
		}

		public bool Exceeded { get; }

		public Limit Limit { get; }

		public IEnumerable<ReservationWithoutId> Reservations { get; }
	}
}
