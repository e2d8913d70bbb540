/*
 * Builds the JSON objects sent when asking for a download URL: a location object with latitude and
 * longitude keys, and a request object with item, owner and playout keys. Neither class writes any
 * value itself; each value comes from a child serializer handed to the constructor, and the class
 * only creates the object and places each result under its key from Keys. Both are one-way, so
 * their Deserialize throws NotSupportedException, and both reject a null request object and null
 * child serializers up front.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
	[ExcludeFromCodeCoverage]
	internal class GeolocationJsonSerializer : BaseSerializer<Geolocation, IJsonValue>
    {
		private readonly ISerializer<Longitude, IJsonValue> _LongitudeJsonSerializer;
		private readonly ISerializer<Latitude, IJsonValue> _LatitudeJsonSerializer;

		/// <summary>
		/// Takes the longitude serializer first and the latitude serializer second, the reverse of
		/// the order in which Serialize uses them.
		/// </summary>
		public GeolocationJsonSerializer(ISerializer<Longitude, IJsonValue> longitudeJsonSerializer, ISerializer<Latitude, IJsonValue> latitudeJsonSerializer)
		{
			// Each dependency is checked with ?? throw, so a missing serializer fails at
			// construction rather than on the first Serialize call.
			_LongitudeJsonSerializer = longitudeJsonSerializer ?? throw new ArgumentNullException(nameof(longitudeJsonSerializer));
			_LatitudeJsonSerializer = latitudeJsonSerializer ?? throw new ArgumentNullException(nameof(latitudeJsonSerializer));

			// These postconditions only restate what the ?? throw checks above already guarantee.
			Contract.Ensures(_LongitudeJsonSerializer != null);
			Contract.Ensures(_LatitudeJsonSerializer != null);
		}

		/// <summary>
		/// Latitude and longitude each come from their own injected serializer, so how they are
		/// written (number or text, precision) is decided there, not here.
		/// </summary>
		// One-way serializer: only Serialize is used; the other direction is not supported.
		protected override Geolocation Deserialize(IJsonValue serialized) => throw new NotSupportedException();

		protected override IJsonValue Serialize(Geolocation instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			// The object starts empty and, once both child calls succeed, ends with exactly two
			// entries, under Keys.Latitude and Keys.Longitude, each holding whatever its child
			// serializer returned.
			var jsonUpdateReservationsForDeviceRequest = JsonObject.CreateJsonObject();
			IJsonValue jsonLatitude = _LatitudeJsonSerializer.Serialize(instance.Latitude);
			IJsonValue jsonLongitude = _LongitudeJsonSerializer.Serialize(instance.Longitude);
		
			jsonUpdateReservationsForDeviceRequest.Properties.Add(Keys.Latitude, jsonLatitude);
			jsonUpdateReservationsForDeviceRequest.Properties.Add(Keys.Longitude, jsonLongitude);
		
			return jsonUpdateReservationsForDeviceRequest;
		}
	}

	[ExcludeFromCodeCoverage]
	internal class GetDownloadUrlRequestJsonSerializer : BaseSerializer<GetDownloadUrlRequest, IJsonValue>
    {
		private readonly ISerializer<ItemType, IJsonValue> _ItemTypeJsonSerializer;
		private readonly ISerializer<ItemId, IJsonValue> _ItemIdJsonSerializer;
		private readonly ISerializer<OwnerId, IJsonValue> _OwnerIdJsonSerializer;
		private readonly ISerializer<OwnerType, IJsonValue> _OwnerTypeJsonSerializer;
		private readonly ISerializer<Playout, IJsonValue> _PlayoutJsonSerializer;

		public GetDownloadUrlRequestJsonSerializer(ISerializer<ItemType, IJsonValue> itemTypeJsonSerializer, ISerializer<ItemId, IJsonValue> itemIdJsonSerializer, ISerializer<OwnerId, IJsonValue> ownerIdJsonSerializer, ISerializer<OwnerType, IJsonValue> ownerTypeJsonSerializer, ISerializer<Playout, IJsonValue> playoutJsonSerializer)
		{
			// Five child serializers, one per request field; a null for any of them throws
			// ArgumentNullException naming that parameter.
			_ItemTypeJsonSerializer = itemTypeJsonSerializer ?? throw new ArgumentNullException(nameof(itemTypeJsonSerializer));
			_ItemIdJsonSerializer = itemIdJsonSerializer ?? throw new ArgumentNullException(nameof(itemIdJsonSerializer));
			_OwnerIdJsonSerializer = ownerIdJsonSerializer ?? throw new ArgumentNullException(nameof(ownerIdJsonSerializer));
			_OwnerTypeJsonSerializer = ownerTypeJsonSerializer ?? throw new ArgumentNullException(nameof(ownerTypeJsonSerializer));
			_PlayoutJsonSerializer = playoutJsonSerializer ?? throw new ArgumentNullException(nameof(playoutJsonSerializer));

			Contract.Ensures(_ItemTypeJsonSerializer != null);
			Contract.Ensures(_ItemIdJsonSerializer != null);
			Contract.Ensures(_OwnerIdJsonSerializer != null);
			Contract.Ensures(_OwnerTypeJsonSerializer != null);
			Contract.Ensures(_PlayoutJsonSerializer != null);
		}

		/// <summary>
		/// All five child values are serialized before any key is added, so a failing child leaves
		/// no partly filled object behind.
		/// </summary>
		// One-way serializer: only Serialize is used; the other direction is not supported.
		protected override GetDownloadUrlRequest Deserialize(IJsonValue serialized) => throw new NotSupportedException();

		protected override IJsonValue Serialize(GetDownloadUrlRequest instance)
		{
			// Only the request object itself is checked here; a null ItemId or Playout inside it
			// is passed straight to the matching child serializer.
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}

			// Child results are gathered in ItemType, ItemId, OwnerType, OwnerId, Playout order
			// but added in ItemId, ItemType, OwnerId, OwnerType, Playout order; each value still
			// lands under its own key.
			var jsonGetDownloadUrlRequest = JsonObject.CreateJsonObject();
			IJsonValue jsonItemType  = _ItemTypeJsonSerializer.Serialize(instance.ItemType);
			IJsonValue jsonItemId = _ItemIdJsonSerializer.Serialize(instance.ItemId);
			IJsonValue jsonOwnerType = _OwnerTypeJsonSerializer.Serialize(instance.OwnerType);
			IJsonValue jsonOwnerId = _OwnerIdJsonSerializer.Serialize(instance.OwnerId);
			IJsonValue jsonPlayout = _PlayoutJsonSerializer.Serialize(instance.Playout);

			jsonGetDownloadUrlRequest.Properties.Add(Keys.ItemId, jsonItemId);
			jsonGetDownloadUrlRequest.Properties.Add(Keys.ItemType, jsonItemType);
			jsonGetDownloadUrlRequest.Properties.Add(Keys.OwnerId, jsonOwnerId);
			jsonGetDownloadUrlRequest.Properties.Add(Keys.OwnerType, jsonOwnerType);
			jsonGetDownloadUrlRequest.Properties.Add(Keys.Playout, jsonPlayout);

			return jsonGetDownloadUrlRequest;
		}
	}
}
