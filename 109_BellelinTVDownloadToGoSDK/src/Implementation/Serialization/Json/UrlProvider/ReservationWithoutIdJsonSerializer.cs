/*
 * Converts ReservationWithoutId to and from a flat JSON object of strings, one number and one
 * boolean. Deserialize and Serialize use the same keys. The only optional members are
 * contentGroupId and vendorName: Serialize leaves them out when null, and Deserialize returns null
 * for them when absent. Owner type and item type are stored as the Value of one of their fixed
 * Values entries, and the other identifiers are stored as plain strings that are wrapped on read.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class ReservationWithoutIdJsonSerializer : BaseSerializer<ReservationWithoutId, IJsonValue>
    {
        /// <summary>
        /// Null input throws ArgumentNullException and a non-object throws
        /// InvalidOperationException. Every member other than the two optional ones is read through
        /// the indexer with no presence check. Owner type and item type strings must equal a Values
        /// entry exactly, or First throws InvalidOperationException. reservationDurationInSecs is
        /// in seconds, so 3600 gives one hour, and usedSince is parsed by DateTime.Parse under the
        /// current culture.
        /// </summary>
        protected override ReservationWithoutId Deserialize(IJsonValue source) =>
            source is null ? throw new ArgumentNullException(nameof(source)) :
            source.ValueType != JsonValueType.Object ? throw new InvalidOperationException(nameof(source)) :
            source.GetObject() is var jsonObject &&
            jsonObject.Properties[Keys.OwnerType].GetString() is var ownerType &&
            jsonObject.Properties[Keys.OwnerId].GetString() is var ownerId &&
            jsonObject.Properties[Keys.ItemType].GetString() is var itemType &&
            jsonObject.Properties[Keys.ItemId].GetString() is var itemId &&
            jsonObject.Properties[Keys.ItemTitle].GetString() is var itemTitle &&
            jsonObject.Properties[Keys.DeviceId].GetString() is var deviceId &&
            jsonObject.Properties[Keys.DeviceName].GetString() is var deviceName &&
            jsonObject.Properties[Keys.DeviceType].GetString() is var deviceType &&
            jsonObject.Properties[Keys.OsType].GetString() is var osType &&
            jsonObject.Properties[Keys.TvSSID].GetString() is var tvSsId &&
            jsonObject.Properties[Keys.ReservationDurationInSecs].GetNumber() is var reservationDuration &&
            jsonObject.Properties[Keys.UsedSince].GetString() is var usedSince &&
            jsonObject.Properties[Keys.GlobalReservationActive].GetBoolean() is var globalReservationActive &&
            (jsonObject.Properties.TryGetValue(Keys.ContentGroupId, out var contentGroupIdJsonValue) ? new ContentGroupId(contentGroupIdJsonValue.GetString()) : null) is var contentGroupId &&
            (jsonObject.Properties.TryGetValue(Keys.VendorName, out var vendorNameJsonValue) ? new VendorName(vendorNameJsonValue.GetString()) : null) is var vendorName ?
            new ReservationWithoutId(
                OwnerType.Values.First(c => c.Value == ownerType),
                new OwnerId(ownerId),
                ItemType.Values.First(c => c.Value == itemType),
                new ItemId(itemId),
                new ItemTitle(itemTitle),
                new DeviceId(deviceId),
                new DeviceName(deviceName),
                new DeviceType(deviceType),
                new OsType(osType),
                new TvssId(tvSsId),
                TimeSpan.FromSeconds(reservationDuration),
                DateTime.Parse(usedSince),
                globalReservationActive,
                contentGroupId,
                vendorName) :
            throw new InvalidOperationException(nameof(source));

        protected override IJsonValue Serialize(ReservationWithoutId instance)
        {
            if (instance is null)
                throw new ArgumentNullException(nameof(instance));

            var jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add(Keys.OwnerType, JsonValue.CreateStringValue(instance.OwnerType.Value));
            // OwnerId and TvssId are written through their explicit string conversions, while the
            // other wrappers are written from Value.
            jsonObject.Properties.Add(Keys.OwnerId, JsonValue.CreateStringValue((string)instance.OwnerId));
            jsonObject.Properties.Add(Keys.ItemType, JsonValue.CreateStringValue(instance.ItemType.Value));
            jsonObject.Properties.Add(Keys.ItemId, JsonValue.CreateStringValue(instance.ItemId.Value));
            jsonObject.Properties.Add(Keys.ItemTitle, JsonValue.CreateStringValue(instance.ItemTitle.Value));
            jsonObject.Properties.Add(Keys.DeviceId, JsonValue.CreateStringValue(instance.DeviceId.Value));
            jsonObject.Properties.Add(Keys.DeviceName, JsonValue.CreateStringValue(instance.DeviceName.Value));
            jsonObject.Properties.Add(Keys.DeviceType, JsonValue.CreateStringValue(instance.DeviceType.Value));
            jsonObject.Properties.Add(Keys.OsType, JsonValue.CreateStringValue(instance.OsType.Value));
            jsonObject.Properties.Add(Keys.TvSSID, JsonValue.CreateStringValue((string)instance.TvssId));
            // Duration is written as TotalSeconds, the inverse of FromSeconds on read: 90 minutes
            // becomes 5400.
            jsonObject.Properties.Add(Keys.ReservationDurationInSecs, JsonValue.CreateNumberValue(instance.ReservationDuration.TotalSeconds));
            // DateTime.ToString() uses the current culture's general format with no fraction of a
            // second. The value Deserialize parses back therefore has second precision, and both
            // ends need the same culture.
            jsonObject.Properties.Add(Keys.UsedSince, JsonValue.CreateStringValue(instance.UsedSince.ToString()));
            jsonObject.Properties.Add(Keys.GlobalReservationActive, JsonValue.CreateBooleanValue(instance.GlobalReservationActive));
            // Optional members are added only when set, matching the TryGetValue reads in
            // Deserialize.
            if (instance.ContentGroupId != null)
                jsonObject.Properties.Add(Keys.ContentGroupId, JsonValue.CreateStringValue(instance.ContentGroupId.Value));
            if (instance.VendorName != null)
                jsonObject.Properties.Add(Keys.VendorName, JsonValue.CreateStringValue(instance.VendorName.Value));
            return jsonObject;
        }
    }
}
