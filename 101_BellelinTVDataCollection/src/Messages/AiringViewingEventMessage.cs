/*
 * Viewing event message for aired content. The caller picks the event subtype,
 * ViewingEventMessageBase sets the data type to Viewing, EventMessageBase sets the category to
 * Event, and this class adds a required airing part.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary />
    public class AiringViewingEventMessage : ViewingEventMessageBase
    {
        /// <summary />
        public AiringViewingEventMessage(MessageEventType eventSubType,
                                         DateTime utcEventTime,
                                         Parts.AgentSpecificMessagePartData agentSpecificMessagePartData,
                                         Parts.ViewingEventSpecificMessagePartData viewingEventSpecificMessagePartData,
                                         Parts.AiringSpecificMessagePartData airingSpecificMessagePartData)
            : 
            base(eventSubType, utcEventTime, agentSpecificMessagePartData, viewingEventSpecificMessagePartData)
        {
            // This runs only after the base constructors have checked the agent and viewing parts,
            // so a null in either of those is reported before a null airing part.
            AiringData = airingSpecificMessagePartData ?? throw new ArgumentNullException(nameof(airingSpecificMessagePartData));
        }
         
         
         
        /// <summary />
        public Parts.AiringSpecificMessagePartData AiringData { get; }
    }
}
