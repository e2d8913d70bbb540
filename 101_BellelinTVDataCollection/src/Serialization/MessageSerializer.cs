/*
 * Turns a data collection message into a JSON value. It matches the message's runtime type against
 * eight concrete message classes and hands the message to the matching Serializable wrapper, whose
 * Serialize gives the result. The type tests run in order and the first match wins, so a class
 * deriving from one tested earlier takes that earlier branch, and a new message class needs its
 * own branch placed before any class it derives from. Any other type raises
 * ArgumentOutOfRangeException, and deserializing is not supported.
 */
namespace Bellelin.TV.DataCollection.Serialization
{
    using System;

    using SELTEREL.JSON;

    using Bellelin.Core.Serialization;
    using Bellelin.TV.DataCollection.Messages;
    using Bellelin.TV.DataCollection.SDK.Implementation.Heartbeat;
    using Bellelin.TV.DataCollection.SDK.Implementation.Serialization;

    internal class MessageSerializer : BaseSerializer<IMessage, IJsonValue>
    {
        protected override IJsonValue Serialize(IMessage instance)
        {
            if (instance is OnDemandViewingEventMessage onDemand)
            {
                // The cast picks the ISerializable<IJsonValue> member, so the wrapper's interface
                // Serialize is reached even if it is implemented explicitly.
                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableOnDemandViewingEventMessage(onDemand)).Serialize();
            }
            else if (instance is AiringViewingEventMessage linear)
            {
                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableAiringViewingEventMessage(linear)).Serialize();
            }
            else if (instance is VodDownloadEventMessage download)
            {
                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableVodDownloadEventMessage(download)).Serialize();
            }
            else if (instance is HeartbeatMessage heartbeat)
            {
                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableHeartbeatMessage(heartbeat)).Serialize();
            }
            else if (instance is AppLifecycleEventMessage appLifecycle)
            {
                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableAppLifecycleMessage(appLifecycle)).Serialize();
            }
            else if (instance is RecordingEventMessage recording)
            {
                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableRecordingEventMessage(recording)).Serialize();
            }
            else if (instance is BroadcastPlayerErrorMessage broadcastPlayerError)
            {

                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableBroadcastPlayerErrorMessage(broadcastPlayerError)).Serialize();
            }
            else if (instance is OnDemandPlayerErrorMessage onDemandPlayerError)
            {
                return ((SELTEREL.JSON.ISerializable<IJsonValue>)new SerializableOnDemandPlayerErrorMessage(onDemandPlayerError)).Serialize();
            }
            else
            {
                // A null instance matches no type pattern, because is-patterns are false for null,
                // so it also ends up here.
                throw new ArgumentOutOfRangeException(nameof(instance), "message of unknown type is passed for serialization");
            }
        }

        // Messages are only serialized (as the Serializable* wrappers, whose Deserialize throws too).
        protected override IMessage Deserialize(IJsonValue serialized) => throw new NotSupportedException();
    }
}
