/*
 * Abstract base for player error messages. It sets data type Error and subtype Player under the
 * Event category and holds the shared player error part.
 */
namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>Base class for all PlayerError events associated messages.</summary>
    public abstract class PlayerErrorMessageBase: EventMessageBase
    {
        /// <summary />
        internal PlayerErrorMessageBase(System.DateTime eventTime, Parts.AgentSpecificMessagePartData agentSpecificMessagePartData, Parts.PlayerErrorMessagePartData playerErrorMessagePartData)
            : base(MessageDataType.Error, MessageEventType.Player, eventTime, agentSpecificMessagePartData)
        {
            // This is not checked, so PlayerErrorData may be null; the derived classes store their
            // own parts the same way.
            PlayerErrorData = playerErrorMessagePartData;
        }



        /// <summary />
        public Parts.PlayerErrorMessagePartData PlayerErrorData
        {
            get;
        }
    }
}
