/*
 * Abstract base for messages that carry agent data. It passes the category and data type up to
 * DataCollectionMessageBase and keeps the agent part that each derived message supplies.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary />
    public abstract class AgentSpecificMessageBase: DataCollectionMessageBase
    {
        /// <summary />
        internal AgentSpecificMessageBase(MessageCategory messageCategory, MessageDataType messageDataType, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData) : base(messageCategory, messageDataType)
        {
            // A null agent part throws ArgumentNullException, so AgentData is never null on a
            // built message.
            AgentData = agentSpecificMessagePartData ?? throw new ArgumentNullException(nameof(agentSpecificMessagePartData));
        }
         


        /// <summary />
        public Parts.AgentSpecificMessagePartData AgentData { get; }
    }
}
