namespace Bellelin.BTA {
    /// <summary>
    ///     BaseEnumeration wraps Java styled enums to be C# enums.
    ///     Normally you would inherit from this type to declare an enumeration.
    /// </summary>
    public class BaseEnumeration {
        /// <summary>
        /// Derived types pass their name here; it is what ToCommaSeparatedString outputs.
        /// </summary>
        protected BaseEnumeration(string name) {
            Name = name;
        }

        public string Name { get; private set;}
    }
}
