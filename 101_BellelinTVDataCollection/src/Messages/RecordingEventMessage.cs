/*
 * Event message for recordings, built with data type Recording and subtype PVRUser, that carries
 * the recording part and a fixed application name.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>Represents a message for recording event.</summary>
    public class RecordingEventMessage : EventMessageBase
    {
        /// <summary />
        public RecordingEventMessage(DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData, Parts.RecordingSpecificMessagePartData recordingSpecificMessagePartData)
            : base(MessageDataType.Recording, MessageEventType.PVRUser, eventTime, agentSpecificMessagePartData)
        {
            // This is stored without a null check. The AppName literal below matches the constant
            // in AppLifecycleEventMessage but is held separately.
            RecordingSpecificMessagePartData = recordingSpecificMessagePartData;
        }



        /// <summary>Gets the name of the interactive application.</summary>
        public string AppName { get; } = "Bellelin Branelia";

        /// <summary />
        public Parts.RecordingSpecificMessagePartData RecordingSpecificMessagePartData
        {
            get;
        }
    }
}
