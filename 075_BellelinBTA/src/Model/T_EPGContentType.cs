/*
 * Defines the closed set of EPG content types as sealed singleton instances. Each instance pairs a
 * public Name with an internal Value string. Values collects the five real instances in
 * declaration order in a read-only collection. Undefined is null and is not part of that set.
 * Values is initialized after the fields because static initializers run top to bottom, which
 * keeps its entries non-null.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_EPGContentType
    {
        /// <summary></summary>
        public static readonly T_EPGContentType Undefined = null;
        /// <summary></summary>
        public static readonly T_EPGContentType Empty = new T_EPGContentType("Empty", "");
        /// <summary></summary>
        public static readonly T_EPGContentType EPG = new T_EPGContentType("EPG", "EPG");
        /// <summary></summary>
        public static readonly T_EPGContentType NPVR = new T_EPGContentType("NPVR", "NPVR");
        /// <summary></summary>
        public static readonly T_EPGContentType CPVRSHDW = new T_EPGContentType("CPVRSHDW", "CPVRSHDW");
        /// <summary></summary>
        public static readonly T_EPGContentType CATCHUP = new T_EPGContentType("CATCHUP", "CATCHUP");

        /// <summary></summary>
        public static readonly IEnumerable<T_EPGContentType> Values = new ReadOnlyCollection<T_EPGContentType>(
            new[]
            {
                Empty,
                EPG,
                NPVR,
                CPVRSHDW,
                CATCHUP
            });

        /// <summary>
        /// Only callable from the field initializers. A null name or value throws
        /// ArgumentNullException while the type is being initialized.
        /// </summary>
        private T_EPGContentType(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary></summary>
        internal string Value { get; }

        /// <summary></summary>
        public string Name { get; }

        /// <summary></summary>
        public override string ToString()
        {
            // Uses Name, so CATCHUP prints "T_EPGContentType.CATCHUP". Empty prints its name even
            // though its Value is "".
            return $"{nameof(T_EPGContentType)}.{this.Name}";
        }
    }
}
