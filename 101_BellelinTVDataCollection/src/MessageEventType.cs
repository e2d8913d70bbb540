namespace Bellelin.TV.DataCollection
{
    using System;

    /// <summary>
    /// Represents a type of an event message.
    /// </summary>
    public sealed class MessageEventType
    {
        /// <summary>
        /// Represents an undefined event type that is not to be used in this version of the SDK.
        /// Reserved for future compatibility.
        /// </summary>
        public static readonly MessageEventType Undefined = null;

        /// <summary>
        /// Represents the user action in linear TV event type.
        /// </summary>
        public static readonly MessageEventType Linear = new MessageEventType("LINEAR");

        /// <summary>
        /// Represents the user action in linear Radio event type.
        /// </summary>
        public static readonly MessageEventType Radio = new MessageEventType("RADIO");

        /// <summary>
        /// Represents the user action on a asset owned by the user.
        /// </summary>
        public static readonly MessageEventType NetworkPvr = new MessageEventType("NETWORK-PVR");

        /// <summary>
        /// Represents the user action in catch-up event type.
        /// </summary>
        public static readonly MessageEventType CatchUp = new MessageEventType("CATCH-UP");

        /// <summary>
        /// Represents the user action in on-demand event type.
        /// </summary>
        public static readonly MessageEventType OnDemand = new MessageEventType("ON-DEMAND");

        /// <summary>
        /// Represents the user action in download-to-go event type.
        /// </summary>
        public static readonly MessageEventType DownloadToGo = new MessageEventType("DOWNLOAD-TO-GO");

        /// <summary>
        /// Represents a player State Controlled Event type.
        /// </summary>
        public static readonly MessageEventType Player = new MessageEventType("PLAYER");

        /// <summary>
        /// Represents not defined event type.
        /// </summary>
        public static readonly MessageEventType None = new MessageEventType("NONE");

        /// <summary>
        /// Represents User Event Types.
        /// </summary>
        public static readonly MessageEventType PVRUser = new MessageEventType("PVR_USER");


        /// <summary>
        /// Never null: the constructor rejects null, and the null Undefined field is not an
        /// instance.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so only the static fields above exist.
        /// </summary>
        private MessageEventType(string value)
        {
            // Throws on a null wire string, so every declared type has a usable Value.
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }
    }
}
