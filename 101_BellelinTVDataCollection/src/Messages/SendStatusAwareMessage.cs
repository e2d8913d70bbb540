using SELTEREL.JSON;

using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary> internal helper class for our messages holding sending status, object state and message state </summary>
    /// <remarks>
    /// This is a helper class containing the serialized message plus additional metadata
    /// needed for handling in offline and online mode. 
    /// </remarks> 
    internal class SendStatusAwareMessage: ISendStatusAwareMessage
    {
        /// <summary>
        /// Wraps a serialized message with its send state; every new instance starts as NotSent
        /// with no last-sent time.
        /// </summary>
        public SendStatusAwareMessage(MessageCategory messageCategory, IJsonValue serializedMessage, DateTime creationTime)
        {
            MessageCategory = messageCategory ?? throw new ArgumentNullException(nameof(messageCategory));
            SerializedMessage = serializedMessage ?? throw new ArgumentNullException(nameof(serializedMessage));

            // A default DateTime is rejected so stored messages always carry a real creation time.
            if (creationTime == default)
            {
                throw new ArgumentException($"param has default value", nameof(creationTime));
            }

            CreationTime = creationTime;
            
            SendStatus = SendStatus.NotSent;
        }



        /// <summary>Gets the message category.</summary>
        protected MessageCategory MessageCategory { get; }

        /// <summary>Gets the serialized message.</summary>
        protected IJsonValue SerializedMessage { get; }

        /// <summary>Gets the creation time.</summary>
        protected DateTime CreationTime { get; }

        /// <summary>Gets the send status of the message.</summary>
        protected SendStatus SendStatus { get; private set; }

        /// <summary>Gets the last sent time.</summary>
        protected DateTime? LastSentTime { get; private set; }



        /// <summary>Gets the message category.</summary>
        MessageCategory ISendStatusAwareMessage.MessageCategory
        {
            get => MessageCategory;
        }

        DateTime ISendStatusAwareMessage.CreationTime
        {
            get => CreationTime;
        }

        /// <summary>
        /// Only the interface allows changing send status and last-sent time; the protected
        /// properties stay read-only to subclasses.
        /// </summary>
        SendStatus ISendStatusAwareMessage.SendStatus
        {
            get => SendStatus;

            set => SendStatus = value;
        }

        DateTime? ISendStatusAwareMessage.LastSentTime
        {
            get => LastSentTime;

            set => LastSentTime = value;
        }

        IJsonValue ISendStatusAwareMessage.SerializedMessage
        {
            get => SerializedMessage;
        }
    }
}
