/*
 * Turns JSON text messages from a Cast receiver into typed notifications and republishes them on
 * four observable streams. The Cast SDK calls OnMessageReceived with raw text, and only an outer
 * object whose data.type is Infos is accepted. That data map goes to ParseInfoMessage, which walks
 * its events array and passes each object to ParseEventNotification. There the event's own
 * data.type picks which info class to build and which subject to push it on. Anything else in the
 * message produces no notification and no error.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Cast;
using SELTEREL.JSON;
using Bellelin.Core.Observer;

namespace Bellelin.GoogleCast.Player.Android
{
    /// <summary>
    /// Derives from Java.Lang.Object because a C# class implementing an Android Java interface
    /// through the binding must, so the Cast SDK can hold and call it.
    /// </summary>
    public class GoogleCastMessageReceivedCallback : Java.Lang.Object, global::Android.Gms.Cast.CastClass.IMessageReceivedCallback
    {
        /// <summary>
        /// Values of an event's data.type that select a notification kind in
        /// ParseEventNotification; matching is exact and case-sensitive.
        /// </summary>
        private const string PlayerControlInfoNotificationKey = "PlayerControlInfo";
        private const string PlayerInfoNotificationKey = "PlayerInfo";
        private const string PlaybackInfoNotificationKey = "PlaybackInfo";
        private const string MediaInfoNotificationKey = "MediaInfo";
        private const string RenderingInfoNotificationKey = "RenderingInfo";

        /// <summary>
        /// Keys of the expected message shape, for example
        /// {"data":{"type":"Infos","events":[{"data":{"type":"MediaInfo",...}}]}}; data and type
        /// are read at both the outer and the event level.
        /// </summary>
        private static readonly string InfoMessageTypeKey = "Infos";
        private static readonly string MessageInfoEventsKey = "events";
        private static readonly string DataKey = "data";
        private static readonly string TypeKey = "type";

        /// <summary>
        /// One subject per notification kind; the properties below expose them only as IObservable,
        /// so callers can subscribe but not push.
        /// </summary>
        private readonly Subject<Discovery.GoogleCastPlayerControlInfo> _ObservablePlayerControlInfo = new Subject<Discovery.GoogleCastPlayerControlInfo>(null);
        private readonly Subject<Discovery.GoogleCastPlaybackInfo> _ObservablePlaybackInfo = new Subject<Discovery.GoogleCastPlaybackInfo>(null);
        private readonly Subject<Discovery.GoogleCastMediaInfo> _ObservableMediaInfo = new Subject<Discovery.GoogleCastMediaInfo>(null);
        private readonly Subject<Discovery.GoogleCastRenderingInfo> _ObservableRenderingInfo = new Subject<Discovery.GoogleCastRenderingInfo>(null);

        public virtual IObservable<Discovery.GoogleCastPlayerControlInfo> PlayerControlInfo => _ObservablePlayerControlInfo;

        public virtual IObservable<Discovery.GoogleCastPlaybackInfo> PlaybackInfo => _ObservablePlaybackInfo;

        public virtual IObservable<Discovery.GoogleCastRenderingInfo> RenderingInfo => _ObservableRenderingInfo;

        public virtual IObservable<Discovery.GoogleCastMediaInfo> MediaInfo => _ObservableMediaInfo;

        public void OnMessageReceived(CastDevice castDevice, string protocolNamespace, string message)
        {
            // Null or empty text is ignored before any parsing.
            if (string.IsNullOrEmpty(message)) { return; }

            using (System.IO.StringReader _StringReader = new System.IO.StringReader(message))
            {
                JsonReader _JsonReader = new JsonReader(_StringReader);
                // The message must be a JSON object at top level, and only its property map is
                // kept.
                Dictionary<string, IJsonValue> _DictJsonValue = _JsonReader.ReadObject().Properties;
                IJsonValue dataType;
                // TryGetValue leaves dataType null when the key is absent, which the next check
                // treats as a message to skip.
                _DictJsonValue.TryGetValue(DataKey, out dataType);
                if (dataType != null && dataType.ValueType == JsonValueType.Object)
                {
                    Dictionary<string, IJsonValue> dicInfoMessage = dataType.GetObject().Properties;
                    IJsonValue typeValue = dicInfoMessage[TypeKey];
                    // Only messages whose type is exactly the string Infos go on to be parsed;
                    // other types are ignored.
                    if ((typeValue != null) && typeValue.ValueType == JsonValueType.String && string.Equals(typeValue.GetString(), InfoMessageTypeKey))
                    {
                        ParseInfoMessage(dicInfoMessage);
                    }
                }
            }
        }

        protected virtual void ParseInfoMessage(Dictionary<string, IJsonValue> data)
        {
            IJsonValue infoArrayValue = data[MessageInfoEventsKey];
            // An events value that is null or not an array yields no notifications.
            if (infoArrayValue != null && infoArrayValue.ValueType == JsonValueType.Array)
            {
                List<IJsonValue> events = infoArrayValue.GetArray().Values;
                foreach (IJsonValue element in events)
                {
                    // Non-object entries in events are skipped, so the remaining elements are
                    // still handled.
                    if (element.ValueType == JsonValueType.Object)
                    {
                        Dictionary<string, IJsonValue> elementDictionary = element.GetObject().Properties;
                        ParseEventNotification(elementDictionary);
                    }
                }
            }
        }

        protected virtual void ParseEventNotification(Dictionary<string, IJsonValue> dictEventItem)
        {
            IJsonValue dataValue = dictEventItem[DataKey];
            if (dataValue != null && dataValue.ValueType == JsonValueType.Object)
            {
                Dictionary<string, IJsonValue> dictDataValue = dataValue.GetObject().Properties;
                IJsonValue typeValue = dictDataValue[TypeKey];
                if (typeValue != null && typeValue.ValueType == JsonValueType.String)
                {
                    // Types not listed here fall through the switch and produce nothing.
                    switch (typeValue.GetString())
                    {
                        case PlayerControlInfoNotificationKey:
                            // Each info is built from the event's whole data map, which still
                            // holds the type key alongside the other fields.
                            Discovery.GoogleCastPlayerControlInfo playerControlInfo = new Discovery.GoogleCastPlayerControlInfo(dictDataValue);
                            _ObservablePlayerControlInfo.PushNext(playerControlInfo);
                            break;

                        case PlaybackInfoNotificationKey:
                            Discovery.GoogleCastPlaybackInfo playbackInfo = new Discovery.GoogleCastPlaybackInfo(dictDataValue);
                            // Playback and rendering infos whose InvalidStatus is true are
                            // dropped, so those two streams only carry infos that report a valid
                            // status.
                            if (playbackInfo.InvalidStatus) break;

                            _ObservablePlaybackInfo.PushNext(playbackInfo);
                            break;

                        case MediaInfoNotificationKey:
                            Discovery.GoogleCastMediaInfo mediaInfo = new Discovery.GoogleCastMediaInfo(dictDataValue);
                            _ObservableMediaInfo.PushNext(mediaInfo);
                            break;

                        case RenderingInfoNotificationKey:
                            Discovery.GoogleCastRenderingInfo renderingInfo = new Discovery.GoogleCastRenderingInfo(dictDataValue);
                            if (!renderingInfo.InvalidStatus)
                            {
                                _ObservableRenderingInfo.PushNext(renderingInfo);
                            }
                            break;
                    }
                }
            }
        }
    }
}
