/*
 * Converts a ReplayRequest, with its nested playout and optional geolocation, to and from JSON
 * objects. Serialize writes the account, airing and video quality strings plus a playout object
 * from SerializePlayout, which adds geolocation and IP address only when they are non-null.
 * Deserialize checks that the value is an object and passes it to DeserializeReplayRequest. That
 * method verifies the root keys, then descends into DeserializePlayoutProperty and
 * DeserializeGeolocationProperty, each of which verifies its own required keys. A missing key or a
 * wrong JSON type ends in an InvalidOperationException.
 */
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.Replay.SDK.API.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Replay.SDK.Implementation.Serialization.JSON
{
    public class ReplayRequestJsonSerializer : ISerializer<ReplayRequest, IJsonValue>
    {
        protected virtual IJsonValue Serialize(ReplayRequest request)
        {
            var replayRequestJsonObject = JsonObject.CreateJsonObject();
            // Each identifier is written through its Value, so a null AccountId, AiringId or
            // VideoQuality throws NullReferenceException here.
            var playoutValue = SerializePlayout(request.Playout);
            replayRequestJsonObject.Properties.Add(Keys.AccountId, JsonValue.CreateStringValue(request.AccountId.Value));
            replayRequestJsonObject.Properties.Add(Keys.AiringId, JsonValue.CreateStringValue(request.AiringId.Value));
            replayRequestJsonObject.Properties.Add(Keys.VideoQuality, JsonValue.CreateStringValue(request.VideoQuality.Value));
            replayRequestJsonObject.Properties.Add(Keys.Playout, playoutValue);
            return replayRequestJsonObject;
        }

        protected virtual ReplayRequest Deserialize(IJsonValue replayRequestJsonValue)
        {
            if (replayRequestJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(replayRequestJsonValue));
            }
            var replayRequestJsonObject = replayRequestJsonValue.GetObject();
            return DeserializeReplayRequest(replayRequestJsonObject);
        }

        /// <summary>
        /// Latitude and longitude are written as JSON numbers, and DeserializeGeolocationProperty
        /// reads them back with GetNumber.
        /// </summary>
        private IJsonValue SerializeGeolocation(Geolocation geolocation)
        {
            var geolocationJsonObject = JsonObject.CreateJsonObject();
            geolocationJsonObject.Properties.Add(Keys.Latitude, JsonValue.CreateNumberValue(geolocation.Latitude));
            geolocationJsonObject.Properties.Add(Keys.Longitude, JsonValue.CreateNumberValue(geolocation.Longitude));
            return geolocationJsonObject;
        }

        private IJsonValue SerializePlayout(Playout playout)
        {
            var playoutJsonObject = JsonObject.CreateJsonObject();
            playoutJsonObject.Properties.Add(Keys.DeviceId, JsonValue.CreateStringValue(playout.DeviceId.Value));

            // Null members are left out of the object rather than written as JSON null, which lets
            // DeserializePlayoutProperty choose its branch by key presence alone.
            var geolocationIsPresent = !(playout.Geolocation is null);
            var ipAddressIsPresent = !(playout.IpAddress is null);

            if (geolocationIsPresent)
            {
                playoutJsonObject.Properties.Add(Keys.Geolocation, SerializeGeolocation(playout.Geolocation));
            }

            if (ipAddressIsPresent)
            {
                playoutJsonObject.Properties.Add(Keys.IpAddress, JsonValue.CreateStringValue(playout.IpAddress.Value));
            }
            return playoutJsonObject;
        }

        /// <summary>
        /// The keys are copied into a list once, then each mandatory key is checked in order, and
        /// the first missing one throws with the message "jsonObject".
        /// </summary>
        private void VerifyMandatoryKeys(List<string> mandatoryKeys, JsonObject jsonObject)
        {
            var availableKeys = jsonObject.Properties.Keys.ToList();
            foreach (var mandatoryKey in mandatoryKeys)
            {
                if (!availableKeys.Contains(mandatoryKey))
                {
                    throw new InvalidOperationException(nameof(jsonObject));
                }
            }
        }

        private ReplayRequest DeserializeReplayRequest(IJsonValue replayRequestJsonValue)
        {
            if (replayRequestJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(replayRequestJsonValue));
            }
            var replayRequestJsonObject = replayRequestJsonValue.GetObject();
            // All four keys must exist, and the values under them are then read without further
            // presence checks.
            var mandatoryReplayRequestKeys = new List<string>
            {
                Keys.AccountId,
                Keys.AiringId,
                Keys.VideoQuality,
                Keys.Playout
            };
            VerifyMandatoryKeys(mandatoryReplayRequestKeys, replayRequestJsonObject);

            var accountIdValue = new AccountId(replayRequestJsonObject.Properties[Keys.AccountId].GetString());
            var airingIdValue = new AiringId(replayRequestJsonObject.Properties[Keys.AiringId].GetString());
            // Video quality is matched on Name, and an unrecognised string gives the element
            // type's default rather than an error.
            var videoQualityValue = VideoQualities.Values
                .Where(v => v.Name == replayRequestJsonObject.Properties[Keys.VideoQuality].GetString())
                .FirstOrDefault();
            var playoutJsonValue = replayRequestJsonObject.Properties[Keys.Playout];
            var playoutValue = DeserializePlayoutProperty(playoutJsonValue);

            return new ReplayRequest(accountIdValue, airingIdValue, videoQualityValue, playoutValue);
        }

        private Geolocation DeserializeGeolocationProperty(IJsonValue geolocationJsonValue)
        {
            if (geolocationJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(geolocationJsonValue));
            }

            var geolocationJsonObject = geolocationJsonValue.GetObject();
            var mandatoryGeolocationKeys = new List<string>
            {
                Keys.Latitude,
                Keys.Longitude
            };
            VerifyMandatoryKeys(mandatoryGeolocationKeys, geolocationJsonObject);
            var latitude = geolocationJsonObject.Properties[Keys.Latitude].GetNumber();
            var longitude = geolocationJsonObject.Properties[Keys.Longitude].GetNumber();
            return new Geolocation(latitude, longitude);
        }

        /// <summary>
        /// Only DeviceId is required here. The presence of the geolocation and IP address keys
        /// decides which of the four constructor calls below is made.
        /// </summary>
        private Playout DeserializePlayoutProperty(IJsonValue playoutJsonValue)
        {
            if (playoutJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(playoutJsonValue));
            }

            var playoutJsonObject = playoutJsonValue.GetObject();
            var mandatoryPlayoutKeys = new List<string>
            {
                Keys.DeviceId
            };
            VerifyMandatoryKeys(mandatoryPlayoutKeys, playoutJsonObject);
            var availablePlayoutKeys = playoutJsonObject.Properties.Keys.ToList();

            var deviceIdValue = playoutJsonObject.Properties[Keys.DeviceId].GetString();

            var geolocationIsPresent = false;

            if (availablePlayoutKeys.Contains(Keys.Geolocation))
            {
                geolocationIsPresent = true;
            }
            var ipAddressIsPresent = false;
            if (availablePlayoutKeys.Contains(Keys.IpAddress))
            {
                ipAddressIsPresent = true;
            }

            // For example, an object with DeviceId and IpAddress but no Geolocation key fails the
            // first two tests and reaches the third branch, which gives a Playout with null
            // geolocation. With neither key, the last branch passes null for both.
            if (ipAddressIsPresent && geolocationIsPresent)
            {
                var ipAddressValue = playoutJsonObject.Properties[Keys.IpAddress].GetString();
                var geolocationJsonValue = playoutJsonObject.Properties[Keys.Geolocation];
                // A Geolocation key that is present but holds a non-object, or lacks Latitude or
                // Longitude, still throws, even though the key itself is optional.
                var geolocationValue = DeserializeGeolocationProperty(geolocationJsonValue);

                return new Playout(new DeviceId(deviceIdValue), new IpAddress(ipAddressValue), geolocationValue);
            }
            else if (!ipAddressIsPresent && geolocationIsPresent)
            {
                var geolocationJsonValue = playoutJsonObject.Properties[Keys.Geolocation];
                var geolocationValue = DeserializeGeolocationProperty(geolocationJsonValue);

                return new Playout(new DeviceId(deviceIdValue), null, geolocationValue);
            }
            else if (ipAddressIsPresent && !geolocationIsPresent)
            {
                var ipAddressValue = playoutJsonObject.Properties[Keys.IpAddress].GetString();

                return new Playout(new DeviceId(deviceIdValue), new IpAddress(ipAddressValue), null);
            }
            else
            {
                return new Playout(new DeviceId(deviceIdValue), null, null);                
            }
        }

        /// <summary>
        /// Explicit interface members forward to the protected virtual methods, so overrides in
        /// subclasses are reached through the interface.
        /// </summary>
        IJsonValue ISerializer<ReplayRequest, IJsonValue>.Serialize(ReplayRequest instance)
        {
            return this.Serialize(instance);
        }

        ReplayRequest ISerializer<ReplayRequest, IJsonValue>.Deserialize(IJsonValue serialized)
        {
            return this.Deserialize(serialized);
        }
    }
}
