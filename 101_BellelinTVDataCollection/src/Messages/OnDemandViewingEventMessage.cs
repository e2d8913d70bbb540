/*
 * Viewing event message for on-demand content. Its subtype is fixed to OnDemand rather than chosen
 * by the caller, as it is in AiringViewingEventMessage.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary />
    public class OnDemandViewingEventMessage: ViewingEventMessageBase
    {
        /// <summary />
        public OnDemandViewingEventMessage(DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData, Parts.ViewingEventSpecificMessagePartData viewingEventSpecificMessagePartData, Parts.OnDemandSpecificMessagePartData onDemandSpecificMessagePartData)
            : base(MessageEventType.OnDemand, eventTime, agentSpecificMessagePartData, viewingEventSpecificMessagePartData)
        {
            // This runs after the base constructors have checked the agent and viewing parts, and
            // a null on-demand part throws ArgumentNullException.
            OnDemandData = onDemandSpecificMessagePartData ?? throw new ArgumentNullException(nameof(onDemandSpecificMessagePartData));
        }
         


        /// <summary />
        public Parts.OnDemandSpecificMessagePartData OnDemandData { get; }
    }
}
