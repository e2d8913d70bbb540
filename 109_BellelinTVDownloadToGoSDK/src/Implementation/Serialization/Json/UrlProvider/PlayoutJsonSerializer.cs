/*
 * Writes a Playout as a JSON object with the device id and, when set, the geolocation, each
 * produced by the serializer injected for that type; reading a Playout from JSON throws
 * NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class PlayoutJsonSerializer : BaseSerializer<Playout, IJsonValue>
    {
        private readonly ISerializer<DeviceId, IJsonValue> _DeviceIdJsonSerializer;
        private readonly ISerializer<Geolocation, IJsonValue> _GeolocationJsonSerializer;

        public PlayoutJsonSerializer(
            ISerializer<DeviceId, IJsonValue> deviceIdJsonSerializer,
            ISerializer<Geolocation, IJsonValue> geolocationJsonSerializer)
        {
            // Both inner serializers are required up front, so a missing one fails at
            // construction.
            _DeviceIdJsonSerializer = deviceIdJsonSerializer ?? throw new ArgumentNullException(nameof(deviceIdJsonSerializer));
            _GeolocationJsonSerializer = geolocationJsonSerializer ?? throw new ArgumentNullException(nameof(geolocationJsonSerializer));
        }

        protected override Playout Deserialize(IJsonValue serialized) => throw new NotSupportedException();

        protected override IJsonValue Serialize(Playout instance)
        {
            if (instance is null)
                throw new ArgumentNullException(nameof(instance));

            var jsonObject = JsonObject.CreateJsonObject();
            // The device id is written in every case and comes first.
            var deviceIdJsonValue = _DeviceIdJsonSerializer.Serialize(instance.DeviceId);
            jsonObject.Properties.Add(Keys.DeviceId, deviceIdJsonValue);
            // A null Geolocation leaves the geolocation key out entirely rather than writing a
            // JSON null.
            if (instance.Geolocation is { } geolocation)
            {
                var geolocationJsonValue = _GeolocationJsonSerializer.Serialize(geolocation);
                jsonObject.Properties.Add(Keys.Geolocation, geolocationJsonValue);
            }
            return jsonObject;
        }
    }
}
