/*
 * Models a closed set of rejection reasons as singleton instances. The private constructor allows
 * no others, so reasons compare by reference and print the name taken with nameof.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public sealed class DownloadRequestRejectedReason
	{
		#region Instances

		/// <summary>
		/// This is null at run time: it is not in Values, has no Name, and must be tested with a
		/// null check rather than used.
		/// </summary>
		public static readonly DownloadRequestRejectedReason Undefined = null!; // Undefined may only be used for encapsulation.
		public static readonly DownloadRequestRejectedReason AccountIsNotSubscribedToContent = new DownloadRequestRejectedReason(nameof(AccountIsNotSubscribedToContent));
		public static readonly DownloadRequestRejectedReason AccountIsNotEntitledToDownloadFeature = new DownloadRequestRejectedReason(nameof(AccountIsNotEntitledToDownloadFeature));
		public static readonly DownloadRequestRejectedReason MaxDownloadAccountQuotaReached = new DownloadRequestRejectedReason(nameof(MaxDownloadAccountQuotaReached));
		public static readonly DownloadRequestRejectedReason MaxDownloadContentQuotaReached = new DownloadRequestRejectedReason(nameof(MaxDownloadContentQuotaReached));
		public static readonly DownloadRequestRejectedReason NotAllowedOnThisGeolocation = new DownloadRequestRejectedReason(nameof(NotAllowedOnThisGeolocation));
		public static readonly DownloadRequestRejectedReason GeolocationIsRequired = new DownloadRequestRejectedReason(nameof(GeolocationIsRequired));
		public static readonly DownloadRequestRejectedReason ContentIsNotDownloadable = new DownloadRequestRejectedReason(nameof(ContentIsNotDownloadable));

		/// <summary>
		/// Must stay below the fields because static initializers run in textual order; moved above
		/// them, it would hold nulls. It exposes the seven reasons read-only, in declaration order.
		/// </summary>
		public static IEnumerable<DownloadRequestRejectedReason> Values { get; } = new ReadOnlyCollection<DownloadRequestRejectedReason>(
			new DownloadRequestRejectedReason[]
			{
				AccountIsNotSubscribedToContent,
				AccountIsNotEntitledToDownloadFeature,
				MaxDownloadAccountQuotaReached,
				MaxDownloadContentQuotaReached,
				NotAllowedOnThisGeolocation,
				GeolocationIsRequired,
				ContentIsNotDownloadable
			}
		);

		#endregion

		#region Properties

		public string Name
		{ get; }

		#endregion

		#region Constructors

		/// <summary>
		/// Every caller passes nameof of its field, so Name always matches the field name; a null
		/// name throws.
		/// </summary>
		private DownloadRequestRejectedReason(string name)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		#endregion

		#region Methods

		public override string ToString()
		{
			return Name;
		}

		#endregion
	}
}
