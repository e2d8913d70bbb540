/*
 * Immutable result of the global quota check, shaped like ContentQuota, with an Exceeded flag, the
 * Limit and the counted reservations. Null Limit or Reservations throws.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;

	public class GlobalQuota
	{
		internal GlobalQuota(bool exceeded, Limit limit, IEnumerable<ReservationWithoutId> reservations)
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
