/*
 * Player error message for on-demand viewing. The base sets data type Error and subtype Player,
 * and this class adds the on-demand error part.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>Represents a message for player error event while viewing VOD.</summary>
    public class OnDemandPlayerErrorMessage: PlayerErrorMessageBase
    {
        /// <summary />
        public OnDemandPlayerErrorMessage(DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData, Parts.PlayerErrorMessagePartData playerErrorMessagePartData, Parts.OnDemandPlayerErrorMessagePartData onDemandErrorPartData)
            : base(eventTime, agentSpecificMessagePartData, playerErrorMessagePartData)
        {
            // This is stored without a null check, so OnDemandErrorData may be null, unlike the
            // required agent part.
            OnDemandErrorData = onDemandErrorPartData;
        }



        /// <summary />
        public Parts.OnDemandPlayerErrorMessagePartData OnDemandErrorData
        {
            get;
        }
    }
}
