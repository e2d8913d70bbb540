/*
 * Converts a SuccessResponse, which carries a playback URL, a MIME type and optional stream and
 * DRM data, to and from JSON. Deserialize requires Url and MimeType and reads an optional airing
 * start through the injected string-to-date converter. It then picks one of four SuccessResponse
 * constructors by whether the Csc and Drm keys exist. DRM data passes through
 * DeserializeDrmProperty into the license acquisition URL array and each entry's protocol.
 * Serialize writes a narrower set: the Csc stream id, the DRM client and system ids, Url and
 * MimeType.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.Serialization;
using Bellelin.TV.Replay.SDK.API.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Replay.SDK.Implementation.Serialization.JSON
{
    public class ReplayResponseSuccessJsonSerializer : ISerializer<SuccessResponse, IJsonValue>
    {
        /// <summary>
        /// Used only by DeserializeAiringStartProperty. It is supplied through the internal
        /// constructor, so instances are created from within this assembly.
        /// </summary>
        private readonly IConverter<string, DateTime?> _DateTimeStringParser;
        internal ReplayResponseSuccessJsonSerializer(IConverter<string, DateTime?> dateTimeStringParser)
        {
            this._DateTimeStringParser = dateTimeStringParser;
        }
        protected virtual IJsonValue Serialize(SuccessResponse replayResponseSuccess)
        {
            var rootJsonObject = JsonObject.CreateJsonObject();
            // The Csc object is created up front but attached to the root only when Csc is
            // non-null.
            var cscJsonObject = JsonObject.CreateJsonObject();

            if (!(replayResponseSuccess.Csc is null))
            {
                cscJsonObject.Properties.Add(Keys.StreamId, JsonValue.CreateStringValue(replayResponseSuccess.Csc.StreamId.Value));
                rootJsonObject.Properties.Add(Keys.Csc, cscJsonObject);
            }

            if (!(replayResponseSuccess.Drm is null))
            {
                var drmJsonObject = JsonObject.CreateJsonObject();
                drmJsonObject.Properties.Add(Keys.DrmClientId, JsonValue.CreateStringValue(replayResponseSuccess.Drm.ClientId));
                // The system id is written through ToString(). On read, the DrmSystemId string is
                // matched against the Value of each DrmSystemIds entry.
                drmJsonObject.Properties.Add(Keys.DrmSystemId, JsonValue.CreateStringValue(replayResponseSuccess.Drm.SystemId.ToString()));
                rootJsonObject.Properties.Add(Keys.Drm, drmJsonObject);
            }

            rootJsonObject.Properties.Add(Keys.Url, JsonValue.CreateStringValue(replayResponseSuccess.Url));
            rootJsonObject.Properties.Add(Keys.MimeType, JsonValue.CreateStringValue(replayResponseSuccess.MimeType));
            return rootJsonObject;
        }

        protected virtual SuccessResponse Deserialize(IJsonValue replayResponseSuccessJsonValue)
        {
            if (replayResponseSuccessJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(replayResponseSuccessJsonValue));
            }

            var responseJsonObject = replayResponseSuccessJsonValue.GetObject();
            var mandatoryResponseKeys = new List<string>
            {
                Keys.Url,
                Keys.MimeType
            };
            VerifyMandatoryKeys(mandatoryResponseKeys, responseJsonObject);
            var urlValue = responseJsonObject.Properties[Keys.Url].GetString();
            var mimeType = responseJsonObject.Properties[Keys.MimeType].GetString();
            var airingStartDateValue = DeserializeAiringStartProperty(responseJsonObject);

            // The branch depends on key presence: both Csc and Drm, Drm only, Csc only, or
            // neither. For example, an object with Url, MimeType and Drm but no Csc fails the
            // first test, passes the second, and builds a response with DRM data and no Csc. Each
            // out variable is used only inside its own branch.
            if (responseJsonObject.Properties.TryGetValue(Keys.Csc, out IJsonValue cscJsonValue) &&
                responseJsonObject.Properties.TryGetValue(Keys.Drm, out IJsonValue drmJsonValue))
            {
                var cscValue = DeserializeCscProperty(cscJsonValue);
                var drmValue = DeserializeDrmProperty(drmJsonValue);
                return new SuccessResponse(urlValue, mimeType, cscValue, drmValue, airingStartDateValue);
            }
            else if (!responseJsonObject.Properties.TryGetValue(Keys.Csc, out IJsonValue cscJsonValueEmpty) &&
                responseJsonObject.Properties.TryGetValue(Keys.Drm, out IJsonValue drmJsonValueSuccess))
            {
                var drmValue = DeserializeDrmProperty(drmJsonValueSuccess);
                return new SuccessResponse(urlValue, mimeType, drmValue, airingStartDateValue);
            }
            else if (responseJsonObject.Properties.TryGetValue(Keys.Csc, out IJsonValue cscJsonValueSuccess) &&
                !responseJsonObject.Properties.TryGetValue(Keys.Drm, out IJsonValue drmJsonValueEmpty))
            {
                var cscValue = DeserializeCscProperty(cscJsonValueSuccess);
                return new SuccessResponse(urlValue, mimeType, cscValue, airingStartDateValue);
            }
            else
            {
                return new SuccessResponse(urlValue, mimeType, airingStartDateValue);
            }
        }
        /// <summary>
        /// An absent AiringStart key gives null. A present one is passed to the converter as a
        /// string, and its result, null included, is returned as it is.
        /// </summary>
        private DateTime? DeserializeAiringStartProperty(JsonObject responseJsonObject)
        {
            if (responseJsonObject.Properties.TryGetValue(Keys.AiringStart, out IJsonValue airingStartValue))
            {
                return _DateTimeStringParser.Convert(airingStartValue.GetString());
            }
            return default(DateTime?);
        }

        /// <summary>
        /// Throws on the first missing key in list order, with "jsonObject" as the message.
        /// </summary>
        private void VerifyMandatoryKeys(List<string> mandatoryKeys, JsonObject jsonObject)
        {
            foreach (var mandatoryKey in mandatoryKeys)
            {
                if (!jsonObject.Properties.Keys.Contains(mandatoryKey))
                {
                    throw new InvalidOperationException(nameof(jsonObject));
                }
            }
        }

        private Csc DeserializeCscProperty(IJsonValue cscJsonValue)
        {
            if (cscJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(cscJsonValue));
            }

            var cscJsonObject = cscJsonValue.GetObject();
            var mandatoryGeolocationKeys = new List<string>
            {
                Keys.StreamId
            };
            // A Csc object must contain StreamId, whose string becomes the StreamId value.
            VerifyMandatoryKeys(mandatoryGeolocationKeys, cscJsonObject);
            return new Csc(new StreamId(cscJsonObject.Properties[Keys.StreamId].GetString()));
        }

        private Drm DeserializeDrmProperty(IJsonValue drmJsonValue)
        {
            if (drmJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(drmJsonValue));
            }
            var drmJsonObject = drmJsonValue.GetObject();
            var mandatoryDrmKeys = new List<string>
            {
                Keys.DrmClientId,
                Keys.DrmSystemId,
            };
            // After the client and system id keys are verified, the LicenseAcqUrls entry is read
            // as an array and expanded by DeserializeDrmLicenseAcquisitionUrls.
            VerifyMandatoryKeys(mandatoryDrmKeys, drmJsonObject);
            var licenseAcqUrlsJsonValue = drmJsonObject.Properties[Keys.LicenseAcqUrls].GetArray();

            // A system id string that matches no DrmSystemIds entry gives the element type's
            // default instead of throwing.
            return new Drm(DrmSystemIds.Values.FirstOrDefault(d => d.Value == drmJsonObject.Properties[Keys.DrmSystemId].GetString()),
                drmJsonObject.Properties[Keys.DrmClientId].GetString(),
                DeserializeDrmLicenseAcquisitionUrls(licenseAcqUrlsJsonValue));
        }

        /// <summary>
        /// Each element must be an object with Url and Protocol. The results keep input order, and
        /// an empty JSON array gives an empty result.
        /// </summary>
        private DrmLicenseAcqUrl[] DeserializeDrmLicenseAcquisitionUrls(IJsonValue licenseAcqUrls)
        {
            if (licenseAcqUrls.ValueType != JsonValueType.Array)
            {
                throw new InvalidOperationException(nameof(licenseAcqUrls));
            }
            var drmLicenseAcqUrls = new List<DrmLicenseAcqUrl>();

            var mandatoryKeys = new List<string>
            {
                Keys.Url,
                Keys.Protocol
            };

            foreach (var acqUrlIJsonValue in licenseAcqUrls.GetArray().Values)
            {
                var licenseAcqUrlObject = acqUrlIJsonValue.GetObject();

                VerifyMandatoryKeys(mandatoryKeys, licenseAcqUrlObject);

                // The Uri constructor requires an absolute URI string and throws
                // UriFormatException for anything it cannot parse.
                var drmLicenseAcqUrl = new DrmLicenseAcqUrl(new Uri(licenseAcqUrlObject.Properties[Keys.Url].GetString()),
                DeserializeDrmProtocolValue(licenseAcqUrlObject.Properties[Keys.Protocol]));
                drmLicenseAcqUrls.Add(drmLicenseAcqUrl);
            }
            return drmLicenseAcqUrls.ToArray();
        }

        /// <summary>
        /// A non-string protocol throws. A string that matches no Protocols entry by Value gives
        /// the element type's default.
        /// </summary>
        private Protocol DeserializeDrmProtocolValue(IJsonValue protocol)
        {
            if (protocol.ValueType != JsonValueType.String)
            {
                throw new InvalidOperationException(nameof(protocol));
            }
            return Protocols.Values.FirstOrDefault(p => p.Value == protocol.GetString());
        }

        /// <summary>
        /// Explicit interface members forward to the protected virtual methods, so subclass
        /// overrides also apply through the interface.
        /// </summary>
        IJsonValue ISerializer<SuccessResponse, IJsonValue>.Serialize(SuccessResponse instance)
        {
            return this.Serialize(instance);
        }

        SuccessResponse ISerializer<SuccessResponse, IJsonValue>.Deserialize(IJsonValue serialized)
        {
            return this.Deserialize(serialized);
        }
    }
}
