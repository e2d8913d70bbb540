namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;

	/// <summary>UsageTracker - Status of the reservations and the content present on the device.</summary>
	public class Reservation
	{
		/// <summary>
		/// All reference arguments except contentGroupId and vendorName throw on null. The
		/// TimeSpan, DateTime and bool values are stored unchecked, so a zero or negative duration
		/// is kept as given.
		/// </summary>
		internal Reservation(ReservationId reservationId, OwnerType ownerType, OwnerId ownerId, ItemType itemType, ItemId itemId, ItemTitle itemTitle, DeviceId deviceId, DeviceName deviceName, DeviceType deviceType, OsType osType, TvssId tvssId, TimeSpan reservationDuration, DateTime usedSince, bool globalReservationActive, ContentGroupId contentGroupId = null, VendorName vendorName = null)
		{
			ReservationId = reservationId ?? throw new ArgumentNullException(nameof(reservationId));
			OwnerType = ownerType ?? throw new ArgumentNullException(nameof(ownerType));
			OwnerId = ownerId ?? throw new ArgumentNullException(nameof(ownerId));
			// ItemType has no declaration in this namespace, so it must resolve from an imported
			// one.
			ItemType = itemType ?? throw new ArgumentNullException(nameof(itemType));
			ItemId = itemId ?? throw new ArgumentNullException(nameof(itemId));
			ItemTitle = itemTitle ?? throw new ArgumentNullException(nameof(itemTitle));
			DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
			DeviceName = deviceName ?? throw new ArgumentNullException(nameof(deviceName));
			DeviceType = deviceType ?? throw new ArgumentNullException(nameof(deviceType));
			OsType = osType ?? throw new ArgumentNullException(nameof(osType));
			TvssId = tvssId ?? throw new ArgumentNullException(nameof(tvssId));
			// Value types cannot be null, so these three assignments need no guard.
			ReservationDuration = reservationDuration;
			UsedSince = usedSince;
			GlobalReservationActive = globalReservationActive;
			// These two may stay null; readers must check before use.
			ContentGroupId = contentGroupId;
			VendorName = vendorName;
		}

		/// <summary>Unique identifier of the reservation.</summary>
		public ReservationId ReservationId { get; }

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
		/// Stored exactly as passed; Kind and time zone are not normalised.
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
