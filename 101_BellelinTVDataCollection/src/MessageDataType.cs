/*
 * A closed set of five message data types, viewing, recording, interaction, app and error, as
 * static readonly instances behind a private constructor. Each carries an internal uppercase
 * string; for example, Viewing holds VIEWING.
 */
namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// A type that represents the data type of data collection messages.
    /// </summary>
    internal sealed class MessageDataType
    {
        public static readonly MessageDataType Viewing = new MessageDataType("VIEWING");
        public static readonly MessageDataType Recording = new MessageDataType("RECORDING");
        public static readonly MessageDataType Interaction = new MessageDataType("INTERACTION");
        public static readonly MessageDataType App = new MessageDataType("APP");
        public static readonly MessageDataType Error = new MessageDataType("ERROR");

        internal string Value { get; }

        private MessageDataType(string value)
        {
            this.Value = value;
        }
    }
}
