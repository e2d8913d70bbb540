using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>Base class for all event-based broadcast messages.</summary>
    public abstract class EventMessageBase: AgentSpecificMessageBase
    {
        /// <summary />
        internal EventMessageBase(MessageDataType messageDataType, MessageEventType eventSubType, DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData): base(MessageCategory.Event, messageDataType, agentSpecificMessagePartData)
        {    
            // Every event message is placed in the Event category by the base call, so the
            // endpoint lookup always resolves to the event endpoint.
            SubType = eventSubType;
            EventTime = eventTime;
        }



        /// <summary>Gets the event subtype.</summary>
        internal MessageEventType SubType
        {
            get;
        }

        /// <summary>Gets or sets the event counter.</summary>
        internal uint? EventCounter
        {
            // Stays null until assigned; this type never sets it itself.
            get;
            set;
        }

        /// <summary>Gets the event time.</summary>
        internal DateTime EventTime
        {
            get;
        }
    }
}
