/*
 * Player error message for broadcast viewing. PlayerErrorMessageBase sets data type Error and
 * subtype Player, and this class adds the broadcast error part.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>Represents a message for player error event while viewing broadcasted channel.</summary>
    public class BroadcastPlayerErrorMessage: PlayerErrorMessageBase
    {
        /// <summary />
        public BroadcastPlayerErrorMessage(DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData, Parts.PlayerErrorMessagePartData playerErrorMessagePartData, Parts.BroadcastPlayerErrorMessagePartData broadcastPlayerErrorMessagePart)
            : base(eventTime, agentSpecificMessagePartData, playerErrorMessagePartData)
        {
            // This is stored without a null check, so BroadcastErrorData may be null while the
            // agent part is required.
            BroadcastErrorData = broadcastPlayerErrorMessagePart;
        }



        /// <summary />
        public Parts.BroadcastPlayerErrorMessagePartData BroadcastErrorData
        {
            get;
        }
    }
}
