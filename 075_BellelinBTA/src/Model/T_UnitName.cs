/*
 * Closed set of units, Integer and Kbps. The private constructor limits instances to these two,
 * and Undefined is null.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    [DebuggerDisplay("{Name}")]
    public sealed class T_UnitName
    {
        public static readonly T_UnitName Undefined = null;

        public static readonly T_UnitName Integer = new T_UnitName("Integer", "Integer");
        /// <summary>
        /// Value is lowercase kbps while Name is Kbps, so code that writes or matches the wire form
        /// must use Value.
        /// </summary>
        public static readonly T_UnitName Kbps = new T_UnitName("Kbps", "kbps");

        /// <summary>
        /// This must come after both instances because static fields initialize in text order.
        /// </summary>
        public static readonly IEnumerable<T_UnitName> Values = new ReadOnlyCollection<T_UnitName>(new[] { Integer, Kbps });

        private T_UnitName(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            return $"{nameof(T_UnitName)}.{this.Name}";
        }
    }
}
