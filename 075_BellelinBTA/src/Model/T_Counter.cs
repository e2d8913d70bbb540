namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    /// <summary></summary>
    public class T_Counter
    {
        /// <summary></summary>
        internal const string ClassName = "Counter";
        /// <summary></summary>
        internal const string PropertyId = "id";
        /// <summary></summary>
        internal const string PropertyValue = "value";

        /// <summary></summary>
        public int Id { get; set; }

        /// <summary></summary>
        public int Value { get; set; }
    }
}
