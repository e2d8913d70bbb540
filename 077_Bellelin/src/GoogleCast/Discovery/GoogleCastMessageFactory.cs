using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
    /// <summary>
    /// Builds the messages sent to the Bellelin receiver over the custom cast namespace. A message has the
    /// shape the receiver's own notifications have ({"data": {"type": ..., ...}}, see
    /// GoogleCastMessageReceivedCallback): the command name under "type" and its arguments beside it,
    /// under the keys the receiver reports them with (playbackPosition in seconds, volume, muted,
    /// trackId, mediaResourceLocator, mediaMetaData). The messages that the player sends through its
    /// SendMessage are JSON objects; the ones written straight to the cast session are strings.
    /// </summary>
    public static class GoogleCastMessageFactory
    {
        const string DataKey = "data";
        const string TypeKey = "type";
        const string LanguageKey = "language";
        const string PlaybackPositionKey = "playbackPosition";
        const string VolumeKey = "volume";
        const string MutedKey = "muted";
        const string TrackIdKey = "trackId";
        const string AutoPlayKey = "autoPlay";
        const string MediaResourceLocatorKey = "mediaResourceLocator";
        const string MediaMetaDataKey = "mediaMetaData";

        const string InitType = "Init";
        const string LanguageType = "Language";
        const string LoadMediaType = "LoadMedia";
        const string UnloadMediaType = "UnloadMedia";
        const string PlayType = "Play";
        const string PauseType = "Pause";
        const string ResumeType = "Resume";
        const string SetPositionType = "SetPosition";
        const string SetVolumeType = "SetVolume";
        const string SetMutedType = "SetMuted";
        const string SetAudioTrackType = "SetAudioTrack";
        const string SetTextTrackType = "SetTextTrack";

        /// <summary>
        /// Opens the conversation with the receiver.
        /// </summary>
        public static string InitMessage() => CreateMessage(InitType, null).Stringify();

        /// <summary>
        /// Tells the receiver the language of its texts (a GoogleCastLanguageType name: "nl", "fr", "en").
        /// </summary>
        public static string LanguageMessage(string language) =>
            CreateMessage(LanguageType, new Dictionary<string, object> { { LanguageKey, language } }).Stringify();

        /// <summary>
        /// Loads a stream. The metadata is the JSON text made by GoogleCastMetaDataFactory; it goes out as
        /// the object the receiver reports back under "mediaMetaData" in its MediaInfo.
        /// </summary>
        public static string LoadMediaMessage(Uri resourceLocation, bool autoPlay, string jsonMetaData)
        {
            return CreateMessage(LoadMediaType, new Dictionary<string, object>
            {
                { MediaResourceLocatorKey, resourceLocation?.AbsoluteUri },
                { AutoPlayKey, autoPlay },
                { MediaMetaDataKey, ParseObject(jsonMetaData) }
            }).Stringify();
        }

        public static JsonObject UnloadMediaMessage() => CreateMessage(UnloadMediaType, null);

        /// <summary>
        /// Starts playback at the given position (sent in seconds, as the receiver reports positions).
        /// </summary>
        public static JsonObject PlayAtPositionMessage(TimeSpan position) =>
            CreateMessage(PlayType, new Dictionary<string, object> { { PlaybackPositionKey, position.TotalSeconds } });

        public static JsonObject PauseMessage() => CreateMessage(PauseType, null);

        public static JsonObject ResumeMessage() => CreateMessage(ResumeType, null);

        public static JsonObject SetPositionMessage(TimeSpan position) =>
            CreateMessage(SetPositionType, new Dictionary<string, object> { { PlaybackPositionKey, position.TotalSeconds } });

        public static JsonObject SetVolumeMessage(double percentage) =>
            CreateMessage(SetVolumeType, new Dictionary<string, object> { { VolumeKey, percentage } });

        public static JsonObject SetMutedMessage(bool muted) =>
            CreateMessage(SetMutedType, new Dictionary<string, object> { { MutedKey, muted } });

        public static JsonObject SetAudioTrackMessage(uint trackId) =>
            CreateMessage(SetAudioTrackType, new Dictionary<string, object> { { TrackIdKey, trackId } });

        public static JsonObject SetTextTrackMessage(uint trackId) =>
            CreateMessage(SetTextTrackType, new Dictionary<string, object> { { TrackIdKey, trackId } });

        /// <summary>
        /// Turns a dictionary of plain values into a JSON object: null, text, booleans, numbers, URIs,
        /// JSON values (a null one is written as null) and lists of these.
        /// </summary>
        public static JsonObject CreateJsonObject(IDictionary<string, object> values)
        {
            JsonObject jsonObject = JsonObject.CreateJsonObject();

            if (values != null)
            {
                foreach (KeyValuePair<string, object> value in values)
                {
                    jsonObject.Properties[value.Key] = CreateJsonValue(value.Value);
                }
            }

            return jsonObject;
        }

        static JsonObject CreateMessage(string type, IDictionary<string, object> arguments)
        {
            Dictionary<string, object> data = new Dictionary<string, object> { { TypeKey, type } };

            if (arguments != null)
            {
                foreach (KeyValuePair<string, object> argument in arguments)
                {
                    data[argument.Key] = argument.Value;
                }
            }

            return CreateJsonObject(new Dictionary<string, object> { { DataKey, CreateJsonObject(data) } });
        }

        static IJsonValue CreateJsonValue(object value)
        {
            switch (value)
            {
                case null:
                    return JsonValue.CreateNullValue();
                case IJsonValue jsonValue:
                    return jsonValue;
                case string text:
                    return JsonValue.CreateStringValue(text);
                case bool boolean:
                    return JsonValue.CreateBooleanValue(boolean);
                case Uri uri:
                    return JsonValue.CreateStringValue(uri.AbsoluteUri);
                case Enum enumValue:
                    return JsonValue.CreateStringValue(enumValue.ToString());
                case IConvertible number when IsNumber(number):
                    return JsonValue.CreateNumberValue(number.ToDouble(CultureInfo.InvariantCulture));
                case IDictionary<string, object> dictionary:
                    return CreateJsonObject(dictionary);
                case IEnumerable list:
                    List<IJsonValue> values = new List<IJsonValue>();
                    foreach (object item in list)
                    {
                        values.Add(CreateJsonValue(item));
                    }
                    return new JsonArray(values);
                default:
                    return JsonValue.CreateStringValue(value.ToString());
            }
        }

        static bool IsNumber(IConvertible value)
        {
            switch (value.GetTypeCode())
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        static IJsonValue ParseObject(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return JsonValue.CreateNullValue();
            }

            using (StringReader reader = new StringReader(json))
            {
                return new JsonReader(reader).ReadObject();
            }
        }
    }
}
