namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// Represents a type of an <see cref="Action"/> or <see cref="ActionType"/>.
    /// </summary>
    public sealed class ItemType
    {
        /// <summary>
        /// Wire strings are upper case; the private constructor keeps the set fixed to these three.
        /// </summary>
        public static readonly ItemType Single = new ItemType("SINGLE");
        public static readonly ItemType Series = new ItemType("SERIES");
        public static readonly ItemType None = new ItemType("NONE");

        internal string Value { get; }

        private ItemType(string value)
        {
            this.Value = value;
        }
    }
}
