/*
 * Abstract base for download event messages, set to data type Interaction and subtype DownloadToGo
 * under the Event category, that holds a required download part.
 */
using System;

namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary />
    public abstract class DownloadEventMessageBase: EventMessageBase
    {
        /// <summary />
        internal DownloadEventMessageBase(
            DateTime eventTime,
            Parts.AgentSpecificMessagePartData agentSpecificMessagePartData,
            Parts.DownloadEventSpecificMessageParts downloadEventSpecificMessageParts)
            : base(MessageDataType.Interaction, MessageEventType.DownloadToGo, eventTime, agentSpecificMessagePartData)
        {
            // A null download part throws, so DownloadData is never null, though its strings may
            // still be null.
            DownloadData = downloadEventSpecificMessageParts ?? throw new ArgumentNullException(nameof(downloadEventSpecificMessageParts));
        }



        /// <summary />
        public Parts.DownloadEventSpecificMessageParts DownloadData { get; }
    }
}
