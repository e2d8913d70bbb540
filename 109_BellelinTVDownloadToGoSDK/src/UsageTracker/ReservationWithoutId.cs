namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;

	/// <summary>A ReservationWithoutId is the same as Reservation but without the id. This is useful for sub-entities of an existing Reservation. E.g. Content quota, global quota, etc. Child's of a reservation where each child has exactly the same reservation info.</summary>
	public class ReservationWithoutId
	{
		/// <summary>
		/// Same rules as Reservation without the id: everything except contentGroupId and
		/// vendorName throws on null, and value-type fields are kept unchecked.
		/// </summary>
		internal ReservationWithoutId(OwnerType ownerType, OwnerId ownerId, ItemType itemType, ItemId itemId, ItemTitle itemTitle, DeviceId deviceId, DeviceName deviceName, DeviceType deviceType, OsType osType, TvssId tvssId, TimeSpan reservationDuration, DateTime usedSince, bool globalReservationActive, ContentGroupId contentGroupId = null, VendorName vendorName = null)
		{
			OwnerType = ownerType ?? throw new ArgumentNullException(nameof(ownerType));
			OwnerId = ownerId ?? throw new ArgumentNullException(nameof(ownerId));
			ItemType = itemType ?? throw new ArgumentNullException(nameof(itemType));
			ItemId = itemId ?? throw new ArgumentNullException(nameof(itemId));
			ItemTitle = itemTitle ?? throw new ArgumentNullException(nameof(itemTitle));
			DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
			DeviceName = deviceName ?? throw new ArgumentNullException(nameof(deviceName));
			DeviceType = deviceType ?? throw new ArgumentNullException(nameof(deviceType));
			OsType = osType ?? throw new ArgumentNullException(nameof(osType));
			TvssId = tvssId ?? throw new ArgumentNullException(nameof(tvssId));
			// Duration and timestamp are kept as given, with no range or time-zone check.
			ReservationDuration = reservationDuration;
			UsedSince = usedSince;
			GlobalReservationActive = globalReservationActive;
			// May be null; callers must check before use.
			ContentGroupId = contentGroupId;
			VendorName = vendorName;
		}

		/// <summary>Type of owner of the reservation.</summary>
		public OwnerType OwnerType { get; }

		/// <summary>Id of the owner of the reservation.</summary>
		public OwnerId OwnerId { get; }

		/// <summary>Type of asset in reservation.</summary>
		public ItemType ItemType { get; }

		/// <summary>
		/// Never null once constructed.
		/// </summary>
		public ItemId ItemId { get; }

		/// <summary>Title of the content.</summary>
		public ItemTitle ItemTitle { get; }

		/// <summary>Id of the device of the reservation.</summary>
		public DeviceId DeviceId { get; }

		/// <summary>Exclusive name given by users of the end devices.</summary>
		public DeviceName DeviceName { get; }

		/// <summary>Identify device model. Describes the kind of device.</summary>
		public DeviceType DeviceType { get; }

		/// <summary>Describe OS.</summary>
		public OsType OsType { get; }

		/// <summary>Id of the content object as stored in TVSS.</summary>
		public TvssId TvssId { get; }

		/// <summary>Reservation Time as TimeSpan.</summary>
		public TimeSpan ReservationDuration { get; }

		/// <summary>
		/// DateTime Kind is kept as passed in.
		/// </summary>
		public DateTime UsedSince { get; }

		/// <summary>True if GQ is active.</summary>
		public bool GlobalReservationActive { get; }

		/// <summary>Optional field to group the reserved quota specific programs with manifest missing individual rights.</summary>
		public ContentGroupId ContentGroupId { get; }

		/// <summary>VendorName may be set for devices for which reservations and quota management are managed externally.</summary>
		public VendorName VendorName { get; }
	}
}
