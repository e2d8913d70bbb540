/*
 * Converts usage-tracking data to and from JSON. Outgoing, a device's reservation update becomes
 * an object whose Status key holds an array, each element a ReservationStatus object built from
 * its reservation id, watch status and content status by injected child serializers, and a
 * WatchStatus becomes a bare string. Incoming, a reservation object is read field by field into a
 * ReservationWithoutId, with two optional fields. Each class works in one direction only and
 * throws NotSupportedException in the other.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UsageTracker
{
	[ExcludeFromCodeCoverage]
	internal class ReservationStatusJsonSerializer : BaseSerializer<ReservationStatus, IJsonValue>
	{
		private readonly ISerializer<ReservationId, IJsonValue> _ReservationIdJsonSerializer;
		private readonly ISerializer<WatchStatus, IJsonValue> _WatchStatusJsonSerializer;
		private readonly ISerializer<ContentStatus, IJsonValue> _ContentStatusJsonSerializer;

		/// <summary>
		/// All three child serializers are required; a null one throws ArgumentNullException naming
		/// it.
		/// </summary>
		public ReservationStatusJsonSerializer(ISerializer<ReservationId, IJsonValue> reservationIdJsonSerializer, ISerializer<WatchStatus, IJsonValue> watchStatusJsonSerializer, ISerializer<ContentStatus, IJsonValue> contentStatusJsonSerializer)
		{
			_ReservationIdJsonSerializer = reservationIdJsonSerializer ?? throw new ArgumentNullException(nameof(reservationIdJsonSerializer));
			_WatchStatusJsonSerializer = watchStatusJsonSerializer ?? throw new ArgumentNullException(nameof(watchStatusJsonSerializer));
			_ContentStatusJsonSerializer = contentStatusJsonSerializer ?? throw new ArgumentNullException(nameof(contentStatusJsonSerializer));

			Contract.Ensures(_ReservationIdJsonSerializer != null);
			Contract.Ensures(_WatchStatusJsonSerializer != null);
			Contract.Ensures(_ContentStatusJsonSerializer != null);
		}

		/// <summary>
		/// Each child serializer sees the property value directly, so a null ReservationId,
		/// WatchStatus or ContentStatus is handled, or rejected, by that serializer, not here.
		/// </summary>
		// One-way serializer: only Serialize is used; the other direction is not supported.
		protected override ReservationStatus Deserialize(IJsonValue serialized) => throw new NotSupportedException();

		protected override IJsonValue Serialize(ReservationStatus instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			// On success the result holds the three keys ReservationId, WatchStatus and
			// ContentStatus, filled from the child serializers called just before.
			var jsonResult = JsonObject.CreateJsonObject();

			IJsonValue jsonReservationId = _ReservationIdJsonSerializer.Serialize(instance.ReservationId);
			IJsonValue jsonWatchStatus = _WatchStatusJsonSerializer.Serialize(instance.WatchStatus);
			IJsonValue jsonContentStatus = _ContentStatusJsonSerializer.Serialize(instance.ContentStatus);

			jsonResult.Properties.Add(Keys.ReservationId, jsonReservationId);
			jsonResult.Properties.Add(Keys.WatchStatus, jsonWatchStatus);
			jsonResult.Properties.Add(Keys.ContentStatus, jsonContentStatus);

			return jsonResult;
		}
	}

	[ExcludeFromCodeCoverage]
	internal class ReservationWithoutIdJsonSerializer : BaseSerializer<ReservationWithoutId, IJsonValue>
	{
		// One-way serializer: only Deserialize is used; the other direction is not supported.
		protected override IJsonValue Serialize(ReservationWithoutId instance) => throw new NotSupportedException();

		/// <summary>
		/// Every field except ContentGroupId and VendorName is read with the Properties indexer and
		/// a fixed type: strings, one number for the duration and one boolean for
		/// GlobalReservationActive.
		/// </summary>
		protected override ReservationWithoutId Deserialize(IJsonValue source)
		{
			if (source == null) 
			{
				throw new ArgumentNullException(nameof(source));
			}

			// A non-object value throws InvalidOperationException before any field is read.
			if (source.ValueType != JsonValueType.Object)
			{
				throw new InvalidOperationException(nameof(source));
			}

			var jsonReservation = source.GetObject();
			var jsonOwnerType = jsonReservation.Properties[Keys.OwnerType].GetString();
			var jsonOwnerId = jsonReservation.Properties[Keys.OwnerId].GetString();
			var jsonItemType = jsonReservation.Properties[Keys.ItemType].GetString();
			var jsonItemId = jsonReservation.Properties[Keys.ItemId].GetString();
			var jsonItemTitle = jsonReservation.Properties[Keys.ItemTitle].GetString();
			var jsonDeviceId = jsonReservation.Properties[Keys.DeviceId].GetString();
			var jsonDeviceName = jsonReservation.Properties[Keys.DeviceName].GetString();
			var jsonDeviceType = jsonReservation.Properties[Keys.DeviceType].GetString();
			var jsonOsType = jsonReservation.Properties[Keys.OsType].GetString();
			var jsonTvSSID = jsonReservation.Properties[Keys.TvSSID].GetString();
			// The duration is read as a number of seconds; 90 becomes a TimeSpan of one minute
			// thirty seconds in the constructor call below.
			var jsonReservationDurationInSecs = jsonReservation.Properties[Keys.ReservationDurationInSecs].GetNumber();
			// UsedSince stays text here and becomes a DateTime through DateTime.Parse below, which
			// follows the current culture's rules and throws FormatException on text it cannot
			// read.
			var jsonUsedSince = jsonReservation.Properties[Keys.UsedSince].GetString();
			var jsonGlobalReservationActive = jsonReservation.Properties[Keys.GlobalReservationActive].GetBoolean();

			// Optional field: when the key is missing, contentGroupId stays null and is passed to
			// ReservationWithoutId as null rather than failing.
			ContentGroupId contentGroupId = null;
			if (jsonReservation.Properties.TryGetValue(Keys.ContentGroupId, out IJsonValue jsonContentGroupId))
			{
				contentGroupId = new ContentGroupId(jsonContentGroupId.GetString());
			}

			// Same optional pattern as ContentGroupId: no VendorName key means a null VendorName.
			VendorName vendorName = null;
			if (jsonReservation.Properties.TryGetValue(Keys.VendorName, out IJsonValue jsonVendorName))
			{
				vendorName = new VendorName(jsonVendorName.GetString());
			}

			// OwnerType and ItemType are picked by matching the text against each known Value with
			// ==; text that matches none makes First throw InvalidOperationException, while the
			// other strings are wrapped as they are.
			return new ReservationWithoutId(
				OwnerType.Values.First(c => c.Value == jsonOwnerType),
				new OwnerId(jsonOwnerId),
				ItemType.Values.First(c => c.Value == jsonItemType),
				new ItemId(jsonItemId),
				new ItemTitle(jsonItemTitle),
				new DeviceId(jsonDeviceId),
				new DeviceName(jsonDeviceName),
				new DeviceType(jsonDeviceType),
				new OsType(jsonOsType),
				new TvssId(jsonTvSSID),
				TimeSpan.FromSeconds(jsonReservationDurationInSecs),
				DateTime.Parse(jsonUsedSince),
				jsonGlobalReservationActive,
				contentGroupId,
				vendorName);
		}
	}

	[ExcludeFromCodeCoverage]
	internal class UpdateReservationsForDeviceRequestJsonSerializer : BaseSerializer<UpdateReservationsForDeviceRequest, IJsonValue>
	{
		/// <summary>
		/// Used once per element of the request's Status collection.
		/// </summary>
		private readonly ISerializer<ReservationStatus, IJsonValue> _ReservationStatusJsonSerializer;

		public UpdateReservationsForDeviceRequestJsonSerializer(ISerializer<ReservationStatus, IJsonValue> reservationStatusJsonSerializer)
		{
			_ReservationStatusJsonSerializer = reservationStatusJsonSerializer ?? throw new ArgumentNullException(nameof(reservationStatusJsonSerializer));
		
			Contract.Ensures(_ReservationStatusJsonSerializer != null);
		}

		// One-way serializer: only Serialize is used; the other direction is not supported.
		protected override UpdateReservationsForDeviceRequest Deserialize(IJsonValue serialized) => throw new NotSupportedException();

		protected override IJsonValue Serialize(UpdateReservationsForDeviceRequest instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			var jsonUpdateReservationsForDeviceRequest = JsonObject.CreateJsonObject();
			// Status is serialized in its own order into a JsonArray; ToList forces every element
			// through the child serializer here, so an empty Status yields an empty array and two
			// entries yield a two-element array.
			var jsonReservationsStatus = new JsonArray(instance.Status.Select(c => _ReservationStatusJsonSerializer.Serialize(c)).ToList());
			// Status is the only key in the outgoing object.
			jsonUpdateReservationsForDeviceRequest.Properties.Add(Keys.Status, jsonReservationsStatus);
			return jsonUpdateReservationsForDeviceRequest;
		}
	}

	[ExcludeFromCodeCoverage]
	internal class WatchStatusJsonSerializer : BaseSerializer<WatchStatus, IJsonValue>
    {
		// One-way serializer: only Serialize is used; the other direction is not supported.
		protected override WatchStatus Deserialize(IJsonValue serialized) => throw new NotSupportedException();

		protected override IJsonValue Serialize(WatchStatus instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			// The WatchStatus becomes a plain JSON string of its Value, with no surrounding
			// object.
			return JsonValue.CreateStringValue(instance.Value);
		}
	}
}
