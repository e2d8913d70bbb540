/*
 * Abstract base for viewing messages. It sets data type Viewing, passes the caller's subtype up to
 * EventMessageBase, and requires a viewing part.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary />
    public abstract class ViewingEventMessageBase: EventMessageBase
    {
        /// <summary />
        protected ViewingEventMessageBase(MessageEventType eventSubType,
            DateTime eventTime,
            Parts.AgentSpecificMessagePartData agentSpecificMessagePartData,
             Parts.ViewingEventSpecificMessagePartData viewingEventSpecificMessagePartData)

            : base(MessageDataType.Viewing, eventSubType, eventTime, agentSpecificMessagePartData)
        {
            // Derived constructors run their own checks only after this succeeds, so a null
            // viewing part is reported before any airing or on-demand part.
            ViewingEventData = viewingEventSpecificMessagePartData ?? throw new ArgumentNullException(nameof(viewingEventSpecificMessagePartData));
        }
         


        /// <summary />
        public Parts.ViewingEventSpecificMessagePartData ViewingEventData { get; }
    }
}
