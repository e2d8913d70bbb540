/*
 * Receives raw JSON messages from a Cast channel, parses them on a thread-pool thread and fans
 * recognised notifications out to four subjects, which consumers reach through the observable
 * properties. OnMessageReceived drops empty or unparseable input and continues only when the
 * envelope's data.type is "Infos". ParseInfoMessage then walks the events array, and
 * ParseEventNotification turns each event's data object into a typed info and pushes it on the
 * matching subject. Playback and rendering infos are pushed only when they are not flagged
 * InvalidStatus, and event types outside the four known ones are ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Gms.Cast;
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Observer;
using Bellelin.GoogleCast.Device.Android;
using Bellelin.GoogleCast.Discovery;
using Bellelin.GoogleCast.Player.Android;
using Bellelin.GoogleCast.Utils;
using Bellelin.Player;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Player.Android
{
    // Summary:
    //      Callback on when message received
    public class GoogleCastMessageReceivedCallback : Java.Lang.Object, CastClass.IMessageReceivedCallback
    {
        #region Constants

        /// <summary>
        /// Declared const, unlike the static readonly keys below, because they serve as switch case
        /// labels, which need compile-time constants.
        /// </summary>
        private const string PlayerControlInfoNotificationKey = "PlayerControlInfo";

        private const string PlayerInfoNotificationKey = "PlayerInfo";

        private const string PlaybackInfoNotificationKey = "PlaybackInfo";

        private const string MediaInfoNotificationKey = "MediaInfo";

        private const string RenderingInfoNotificationKey = "RenderingInfo";

        /// <summary>
        /// Expected value of data.type in the envelope; any other type causes the whole message to
        /// be ignored.
        /// </summary>
        private static readonly string InfoMessageTypeKey = "Infos";

        private static readonly string MessageInfoEventsKey = "events";

        private static readonly string DataKey = "data";

        private static readonly string TypeKey = "type";

        #endregion

        #region Public Properties

        // Summary:
        //      PlayerControlInfo observable
        public virtual IObservable<GoogleCastPlayerControlInfo> PlayerControlInfo
        {
            get
            {
                // Exposed through an IObservable-typed property so consumers can subscribe without
                // reaching PushNext.
                return _ObservablePlayerControlInfo;
            }
        }

        // Summary:
        //      PlaybackInfo observable
        public virtual IObservable<GoogleCastPlaybackInfo> PlaybackInfo
        {
            get
            {
                return _ObservablePlaybackInfo;
            }
        }

        // Summary:
        //      RenderingInfo observable
        public virtual IObservable<GoogleCastRenderingInfo> RenderingInfo
        {
            get
            {
                return _ObservableRenderingInfo;
            }
        }

        // Summary:
        //      MediaInfo observable
        public virtual IObservable<GoogleCastMediaInfo> MediaInfo
        {
            get
            {
                return _ObservableMediaInfo;
            }
        }
        #endregion
        #region Callback Methods

        // Description:
        //      Called when message received
        public void OnMessageReceived(CastDevice castDevice, string protocolNamespace, string message)
        {
            // Null or empty messages are dropped before any logging or queued work.
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            LoggerUtil.LogMessage("[GoogleCast] received message: " + message);

            // Parsing and publishing run on the thread pool so the callback returns at once.
            // Subscribers are therefore notified on a pool thread. Each message is queued
            // separately, so notifications from different messages can be handled concurrently or
            // out of arrival order.
            ThreadPool.QueueUserWorkItem((object o) =>
            {
                using (var reader = new StringReader(message))
                {
                    var jsonReader = new JsonReader(reader);

                    // Any exception thrown while reading the JSON is caught and logged on the pool
                    // thread, the message is dropped, and it never reaches the caller of OnMessageReceived.
                    Dictionary<string, IJsonValue> jsonObject;
                    try
                    {
                        jsonObject = jsonReader.ReadObject().Properties;
                    }
                    catch (Exception e)
                    {
                        LoggerUtil.LogMessage("[GoogleCast] could not parse message: " + e.Message);
                        return;
                    }

                    // TryGetValue leaves dataValue null when the key is missing, so the null check
                    // below covers both an absent field and a non-object one.
                    jsonObject.TryGetValue(DataKey, out var dataValue);

                    if (dataValue != null && dataValue.ValueType == JsonValueType.Object)
                    {
                        var dictNotification = dataValue.GetObject().Properties;

                        dictNotification.TryGetValue(TypeKey, out var typeValue);

                        if (typeValue != null && typeValue.ValueType == JsonValueType.String)
                        {
                            // Ordinal, case-sensitive comparison, so only the exact string "Infos"
                            // goes on to be parsed.
                            if (string.Equals(typeValue.GetString(), InfoMessageTypeKey))
                            {
                                // Only the inner data object is passed on; the expected shape is
                                // {"data":{"type":"Infos","events":[{"data":{"type":...}}]}}.
                                ParseInfoMessage(dictNotification);
                            }
                        }
                    }
                }
            });
        }
        #endregion

        #region Protected Methods

        // Description:
        //      Parse the Info message
        protected virtual void ParseInfoMessage(Dictionary<string, IJsonValue> data)
        {
            // A missing or non-array events field yields no notifications. Array entries that are
            // not objects are skipped one by one, so the remaining events are still processed.
            data.TryGetValue(MessageInfoEventsKey, out var messageInfoEventsValue);

            if (messageInfoEventsValue != null && messageInfoEventsValue.ValueType == JsonValueType.Array)
            {
                var arrayEventItems = messageInfoEventsValue.GetArray().Values;

                foreach (var itemValue in arrayEventItems)
                {
                    if (itemValue.ValueType == JsonValueType.Object)
                    {
                        var dictEventItem = itemValue.GetObject().Properties;

                        ParseEventNotification(dictEventItem);
                    }
                }
            }
        }

        /// <summary>
        /// Each event repeats the data/type nesting of the envelope. The event's data object
        /// carries the type and is handed whole to the info constructor, so every field of that
        /// info sits alongside type.
        /// </summary>
        protected virtual void ParseEventNotification(Dictionary<string, IJsonValue> dictEventItem)
        {
            dictEventItem.TryGetValue(DataKey, out var dataValue);

            if (dataValue != null && dataValue.ValueType == JsonValueType.Object)
            {
                var data = dataValue.GetObject().Properties;

                data.TryGetValue(TypeKey, out var typeValue);

                if (typeValue != null && typeValue.ValueType == JsonValueType.String)
                {
                    var type = typeValue.GetString();

                    // Matching is exact and case-sensitive; an unknown type, or a type that is not
                    // a string, results in nothing being pushed.
                    switch (type)
                    {
                        case PlayerControlInfoNotificationKey:
                            {
                                var playerControlInfo = new GoogleCastPlayerControlInfo(data);

                                _ObservablePlayerControlInfo.PushNext(playerControlInfo);
                                break;
                            }
                        case PlaybackInfoNotificationKey:
                            {
                                // The info is built first so that its own InvalidStatus flag
                                // decides whether it is published; invalid ones are dropped
                                // without logging.
                                var playerStatusInfo = new GoogleCastPlaybackInfo(data);

                                if (!playerStatusInfo.InvalidStatus)
                                {
                                    _ObservablePlaybackInfo.PushNext(playerStatusInfo);
                                }
                                break;
                            }
                        case MediaInfoNotificationKey:
                            {
                                var mediaInfo = new GoogleCastMediaInfo(data);

                                _ObservableMediaInfo.PushNext(mediaInfo);
                                break;
                            }
                        case RenderingInfoNotificationKey:
                            {
                                var replicationInfo = new GoogleCastRenderingInfo(data);

                                // Same filter as for playback info. Player control and media infos
                                // have no such check and are pushed whenever their type matches.
                                if (!replicationInfo.InvalidStatus)
                                {
                                    _ObservableRenderingInfo.PushNext(replicationInfo);   
                                }
                                
                                break;
                            }
                    }
                }
            }
        }
        #endregion

        #region Private Fields

        // Description:
        //      Observable for PlayerControl Info
        private readonly Subject<GoogleCastPlayerControlInfo> _ObservablePlayerControlInfo = new Subject<GoogleCastPlayerControlInfo>();

        // Description:
        //      Observable for Playback Info
        private readonly Subject<GoogleCastPlaybackInfo> _ObservablePlaybackInfo = new Subject<GoogleCastPlaybackInfo>();

        // Description:
        //      Observable for Media Info
        private readonly Subject<GoogleCastMediaInfo> _ObservableMediaInfo = new Subject<GoogleCastMediaInfo>();

        // Description:
        //      Observable for Rendering Info
        private readonly Subject<GoogleCastRenderingInfo> _ObservableRenderingInfo = new Subject<GoogleCastRenderingInfo>();

        #endregion         
    }
}
