/*
 * Holds one heartbeat as an immutable value: the time it was taken, an event type, and the device
 * and viewing identifiers of the viewing it belongs to.
 */
using System;

namespace Bellelin.TV.DataCollection.SDK.Implementation.Heartbeat {
    using Bellelin.TV.DataCollection.Messages;

    internal class HeartbeatMessage : IMessage
    {
        /// <summary>
        /// The event type and both identifiers must be non-null; empty strings are accepted.
        /// </summary>
        internal HeartbeatMessage(DateTime heartbeatDateTime, MessageEventType messageEventType, string deviceIdentifier, string viewingIdentifier)
        {
            MessageEventType = messageEventType ?? throw new ArgumentNullException(nameof(messageEventType));
            DeviceIdentifier = deviceIdentifier ?? throw new ArgumentNullException(nameof(deviceIdentifier));
            ViewingIdentifier = viewingIdentifier ?? throw new ArgumentNullException(nameof(viewingIdentifier));
            HeartbeatDateTime = heartbeatDateTime;
        }

        public MessageEventType MessageEventType { get;}
        public String DeviceIdentifier { get;}
        public String ViewingIdentifier {get;}
        public DateTime HeartbeatDateTime { get; }
    }
}
