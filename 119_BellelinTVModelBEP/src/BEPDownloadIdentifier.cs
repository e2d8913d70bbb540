/*
 * Wraps a download URL response as a download identifier whose equality and hash depend only on
 * its reservation ID as a string, and exposes the response through the container interface.
 */
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using System;

namespace Bellelin.TV.Model.BEP
{
	public sealed class BEPDownloadIdentifier : DownloadIdentifier, IContainer<GetDownloadUrlResponseContent>, IEquatable<BEPDownloadIdentifier>
	{
		private readonly GetDownloadUrlResponseContent _ContentContainedData;

		internal BEPDownloadIdentifier(GetDownloadUrlResponseContent content)
		{
			this._ContentContainedData = content ?? throw new ArgumentNullException(nameof(content));
		}

		/// <summary>
		/// Null or non-BEP identifiers compare unequal; matching ones compare reservation ID
		/// strings with ordinal string.Equals.
		/// </summary>
		protected override bool Equals(DownloadIdentifier other)
		{
			var equals = false;

			var maybeBepStreamAccessIdentifier = other as BEPDownloadIdentifier;

			if (maybeBepStreamAccessIdentifier != null)
			{
				equals = (GetDownloadIdentifier(this))
				         .Equals(GetDownloadIdentifier(maybeBepStreamAccessIdentifier));
			}

			return equals;
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(
				GetDownloadIdentifier(this)
			);
		}

		private static string GetDownloadIdentifier(BEPDownloadIdentifier bepDownloadIdentifier)
		{
			// ReservationId is cast to Id and then to string, so the key is whatever the Id
			// conversion produces.
			return (string)(Id)bepDownloadIdentifier._ContentContainedData.ReservationId;
		}

		GetDownloadUrlResponseContent IContainer<DownloadToGo.SDK.UrlProvider.GetDownloadUrlResponseContent>.ContainedItem
		{
			get
			{
				return this._ContentContainedData;
			}
		}

		bool IEquatable<BEPDownloadIdentifier>.Equals(BEPDownloadIdentifier other)
		{
			return Equals(((DownloadIdentifier)other));
		}
	}
}
