/*
 * Converts GetDownloadUrlResponseContent to and from a JSON object in both directions. Deserialize
 * reads the required url, mtp, three durations and reservation id, then the optional drm and
 * adSkipAllowed members. Serialize writes the same keys and leaves the optional ones out when
 * null, so Deserialize can read its output back. Durations travel as seconds, and the mtp, DRM
 * system id and protocol strings are matched against the fixed Values lists of their types. The
 * two private helpers handle the nested drm object, one for each direction.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class GetDownloadUrlSuccessResponseContentJsonSerializer
        : BaseSerializer<GetDownloadUrlResponseContent, IJsonValue>
    {
        /// <summary>
        /// Built as one conditional expression: null input throws ArgumentNullException and a
        /// non-object throws InvalidOperationException. Each required member is read through the
        /// property indexer with no presence check, while drm and adSkipAllowed are looked up with
        /// TryGetValue and become null when absent. Durations are seconds, so a
        /// persistenceDurationInSecs of 172800 becomes a two-day TimeSpan. The url string must be
        /// an absolute URI, or the Uri constructor rejects it.
        /// </summary>
        protected override GetDownloadUrlResponseContent Deserialize(IJsonValue source) => 
            source is null? throw new ArgumentNullException(nameof(source)) :
            source.ValueType != JsonValueType.Object? throw new InvalidOperationException(nameof(source)) :
            source.GetObject() is var jsonObject &&
            new Uri(jsonObject.Properties[Keys.Url].GetString()) is var url &&
            ConvertMtpJsonValue(jsonObject.Properties[Keys.Mtp]) is var mtp &&
            TimeSpan.FromSeconds(jsonObject.Properties[Keys.PersistenceDuration].GetNumber()) is var persistenceDuration &&
            TimeSpan.FromSeconds(jsonObject.Properties[Keys.PlayoutDuration].GetNumber()) is var playoutDuration &&
            TimeSpan.FromSeconds(jsonObject.Properties[Keys.UrlValidity].GetNumber()) is var urlValidity &&
            new ReservationId(jsonObject.Properties[Keys.ReservationId].GetString()) is var reservationId &&
            (jsonObject.Properties.TryGetValue(Keys.Drm, out var drmJsonValue) ? ConvertDrmJsonValue(drmJsonValue) : null) is var drm &&
            (jsonObject.Properties.TryGetValue(Keys.AdSkipAllowed, out var adSkipAllowedJsonValue) ? adSkipAllowedJsonValue.GetBoolean() : (bool?)null) is var adSkipAllowed ?
            new GetDownloadUrlResponseContent(
                url,
                mtp,
                persistenceDuration,
                playoutDuration,
                urlValidity,
                reservationId,
                drm,
                adSkipAllowed) :
            throw new InvalidOperationException(nameof(source));

        /// <summary>
        /// Writes the url as its OriginalString, so the text given to the Uri constructor comes
        /// back unchanged, and each TimeSpan as TotalSeconds, e.g. 90 minutes as 5400.
        /// </summary>
        protected override IJsonValue Serialize(GetDownloadUrlResponseContent instance)
        {
            if (instance is null)
                throw new ArgumentNullException(nameof(instance));

            var urlJsonValue = JsonValue.CreateStringValue(instance.Url.OriginalString);
            var mtpJsonValue = JsonValue.CreateStringValue(instance.Mtp.Value);
            var persistenceDurationJsonValue = JsonValue.CreateNumberValue(instance.PersistenceDuration.TotalSeconds);
            var playoutDurationJsonValue = JsonValue.CreateNumberValue(instance.PlayoutDuration.TotalSeconds);
            var urlValidityJsonValue = JsonValue.CreateNumberValue(instance.UrlValidity.TotalSeconds);
            var reservationIdJsonValue = JsonValue.CreateStringValue(instance.ReservationId.Value);
            var rootJsonValue = JsonObject.CreateJsonObject();
            var rootProperties = rootJsonValue.Properties;
            rootProperties.Add(Keys.Url, urlJsonValue);
            rootProperties.Add(Keys.Mtp, mtpJsonValue);
            rootProperties.Add(Keys.PersistenceDuration, persistenceDurationJsonValue);
            rootProperties.Add(Keys.PlayoutDuration, playoutDurationJsonValue);
            rootProperties.Add(Keys.UrlValidity, urlValidityJsonValue);
            rootProperties.Add(Keys.ReservationId, reservationIdJsonValue);
            // Optional members are added only when present, mirroring the TryGetValue reads in
            // Deserialize.
            if (instance.Drm is { } drm)
            {
                var drmJsonObject = ConvertDrmToJsonObject(drm);
                rootProperties.Add(Keys.Drm, drmJsonObject);
            }
            if (instance.AdSkipAllowed is { } adSkipAllowed)
                rootProperties.Add(Keys.AdSkipAllowed, JsonValue.CreateBooleanValue(adSkipAllowed));
            return rootJsonValue;
        }

        /// <summary>
        /// Builds the nested drm object: the systemId and clientId strings plus a licenseAcqUrls
        /// array holding one {url, protocol} object per entry, in the order LicenseAcqUrls
        /// enumerates them. With no entries, the array is empty.
        /// </summary>
        private static IJsonValue ConvertDrmToJsonObject(Drm drm)
        {
            var drmJsonObject = JsonObject.CreateJsonObject();
            var systemIdJsonValue = JsonValue.CreateStringValue(drm.SystemId.Value);
            var clientIdJsonValue = JsonValue.CreateStringValue(drm.ClientId);
            var drmProperties = drmJsonObject.Properties;
            drmProperties.Add(Keys.SystemId, systemIdJsonValue);
            drmProperties.Add(Keys.ClientId, clientIdJsonValue);
            var licenseAcqUrlsJsonObject = JsonArray.CreateJsonArray();
            foreach (var licenseAcqUrl in drm.LicenseAcqUrls)
            {
                var licenseAcqUrlJsonValue = JsonValue.CreateStringValue(licenseAcqUrl.Url.OriginalString);
                var licenseAcqUrlProtocolJsonValue = JsonValue.CreateStringValue(licenseAcqUrl.Protocol.Value);
                var licenseAcqUrlJsonObject = JsonObject.CreateJsonObject();
                var licenseAcqUrlProperties = licenseAcqUrlJsonObject.Properties;
                licenseAcqUrlProperties.Add(Keys.Url, licenseAcqUrlJsonValue);
                licenseAcqUrlProperties.Add(Keys.Protocol, licenseAcqUrlProtocolJsonValue);
                licenseAcqUrlsJsonObject.Values.Add(licenseAcqUrlJsonObject);
            }
            drmProperties.Add(Keys.LicenseAcqUrls, licenseAcqUrlsJsonObject);
            return drmJsonObject;
        }

        /// <summary>
        /// Picks the MTP whose Value equals the JSON string exactly, case-sensitively; for an
        /// unmatched string, First itself throws InvalidOperationException.
        /// </summary>
        private static MTP ConvertMtpJsonValue(IJsonValue jsonValue) => 
            jsonValue.GetString() is var mtpString &&
            MTP.Values.First(c => c.Value == mtpString) is var mtp ?
                mtp :
                throw new InvalidOperationException(Keys.Mtp);

        /// <summary>
        /// Reads the nested object that ConvertDrmToJsonObject writes. A non-object value throws
        /// with the drm key as its message, and the system id must exactly match one
        /// DrmSystemId.Values entry. Each licenseAcqUrls element must be an object with url and
        /// protocol, or InvalidOperationException is thrown.
        /// </summary>
        private static Drm ConvertDrmJsonValue(IJsonValue jsonValue)
        {
            if (jsonValue.ValueType != JsonValueType.Object)
                throw new InvalidOperationException(Keys.Drm);

            var jsonObject = jsonValue.GetObject();
            var systemId = DrmSystemId.Values.First(c => c.Value == jsonObject.Properties[Keys.SystemId].GetString());
            var clientId = jsonObject.Properties[Keys.ClientId].GetString();
            var licenseAcqUrlsJsonArray = jsonObject.Properties[Keys.LicenseAcqUrls].GetArray();
            // Entries are collected in array order, so the resulting Drm keeps the JSON ordering;
            // an empty array gives an empty LicenseAcqUrls.
            var licenseAcqUrlsList = new System.Collections.Generic.List<DrmLicenseAcqUrl>();
            foreach (var licenseAcqUrlJsonValue in licenseAcqUrlsJsonArray.Values)
            {
                if (licenseAcqUrlJsonValue.ValueType != JsonValueType.Object)
                    throw new InvalidOperationException(Keys.LicenseAcqUrls);

                var licenseAcqUrlObject = licenseAcqUrlJsonValue.GetObject();
                var url = new Uri(licenseAcqUrlObject.Properties[Keys.Url].GetString());
                var protocol = Protocol.Values.First(c => c.Value == licenseAcqUrlObject.Properties[Keys.Protocol].GetString());
                licenseAcqUrlsList.Add(new DrmLicenseAcqUrl(url, protocol));
            }
            return new Drm(systemId, clientId, licenseAcqUrlsList.ToArray());
        }
    }
}
