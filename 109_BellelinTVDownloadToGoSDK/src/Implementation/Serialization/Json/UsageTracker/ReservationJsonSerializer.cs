/*
 * Builds a Reservation from one JSON object. Fourteen fields are read by their Keys names, wrapped
 * in their own id or name types, and passed to the Reservation constructor in its parameter order.
 * ContentGroupId and VendorName may be absent. Serializing is not supported and throws
 * NotSupportedException.
 */
using System;
using System.Linq;

using SELTEREL.JSON;

using Bellelin.TV.DownloadToGo.SDK.UsageTracker;

using BaseSerializer = Bellelin.Core.Serialization.BaseSerializer<Bellelin.TV.DownloadToGo.SDK.UsageTracker.Reservation, SELTEREL.JSON.IJsonValue>;
using SourceType = Bellelin.TV.DownloadToGo.SDK.UsageTracker.Reservation;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UsageTracker {
    internal class ReservationJsonSerializer : BaseSerializer {
        protected override SourceType Deserialize(IJsonValue source) {
            if (source == null)
                throw new ArgumentNullException("source");

            if (source.ValueType != JsonValueType.Object)
                throw new InvalidOperationException("source");

            var target = source.GetObject();

            // These fields are read without a presence check, so the payload is expected to carry
            // every one of them.
            var reservationId                 = target.Properties[Keys.ReservationId].GetString();
            var ownerType                     = target.Properties[Keys.OwnerType].GetString();
            var ownerId                       = target.Properties[Keys.OwnerId].GetString();
            var itemType                      = target.Properties[Keys.ItemType].GetString();
            var itemId                        = target.Properties[Keys.ItemId].GetString();
            var itemTitle                     = target.Properties[Keys.ItemTitle].GetString();
            var deviceId                      = target.Properties[Keys.DeviceId].GetString();
            var deviceName                    = target.Properties[Keys.DeviceName].GetString();
            var deviceType                    = target.Properties[Keys.DeviceType].GetString();
            var osType                        = target.Properties[Keys.OsType].GetString();
            var tvssid                        = target.Properties[Keys.TvSSID].GetString();
            // The number is used as seconds: 3600 becomes a one-hour ReservationDurationInSecs.
            var reservationDurationInSecs     = target.Properties[Keys.ReservationDurationInSecs].GetNumber();
            // The timestamp stays text here and is converted by DateTime.Parse below. That call
            // uses the current culture and throws FormatException on text it cannot parse.
            var usedSince                     = target.Properties[Keys.UsedSince].GetString();
            var globalReservationActive       = target.Properties[Keys.GlobalReservationActive].GetBoolean();

            // Without a contentGroupId key, this stays at its type's default and is passed on that
            // way.
            var contentGroupId = default(ContentGroupId);
            if (target.Properties.ContainsKey(Keys.ContentGroupId))
                contentGroupId = new ContentGroupId(target.Properties[Keys.ContentGroupId].GetString());

            var vendorName = default(VendorName);
            if (target.Properties.ContainsKey(Keys.VendorName))
                vendorName = new VendorName(target.Properties[Keys.VendorName].GetString());

            // OwnerType and ItemType are looked up by text with First, which throws
            // InvalidOperationException when the payload holds a value no entry matches.
            return new SourceType(
                /* ReservationId                    */ new ReservationId(reservationId),
                /* OwnerType                        */ Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerType.Values.First(c => c.Value == ownerType),
                /* OwnerId                          */ new OwnerId(ownerId),
                /* ItemType                         */ Bellelin.TV.DownloadToGo.SDK.UsageTracker.ItemType.Values.First(c => c.Value == itemType),
                /* ItemId                           */ new ItemId(itemId),
                /* ItemTitle                        */ new ItemTitle(itemTitle),
                /* DeviceId                         */ new DeviceId(deviceId),
                /* DeviceName                       */ new DeviceName(deviceName),
                /* DeviceType                       */ new DeviceType(deviceType),
                /* OsType                           */ new OsType(osType),
                /* TvSsid                           */ new TvssId(tvssid),
                /* ReservationDurationInSecs        */ TimeSpan.FromSeconds(reservationDurationInSecs),
                /* UsedSince                        */ DateTime.Parse(usedSince),
                /* GlobalReservationActive          */ globalReservationActive,
                /* ContentGroupId                   */ contentGroupId,
                /* VendorName                       */ vendorName);
        }

        protected override IJsonValue Serialize(SourceType instance) {
            throw new NotSupportedException();
        }
    }
}
