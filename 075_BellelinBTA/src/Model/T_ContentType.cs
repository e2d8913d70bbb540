/*
 * Models a fixed set of content types as a type-safe enumeration. Each static readonly field is
 * one instance made by the private constructor, pairing a public Name with an internal Value
 * string. Values lists the instances in declaration order as a read-only collection. Undefined is
 * plain null and is left out of Values, so a loop over Values never meets it. Static initializers
 * run in textual order, so Values must stay below the fields it lists, or it would capture nulls.
 * Since no other instances can exist, reference comparison identifies a type.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_ContentType
    {
        /// <summary></summary>
        public static readonly T_ContentType Undefined = null;
        /// <summary></summary>
        public static readonly T_ContentType Empty = new T_ContentType("Empty", "");
        /// <summary></summary>
        public static readonly T_ContentType EPG = new T_ContentType("EPG", "EPG");
        /// <summary></summary>
        public static readonly T_ContentType CoD = new T_ContentType("CoD", "CoD");
        /// <summary></summary>
        public static readonly T_ContentType WG = new T_ContentType("WG", "WG");
        /// <summary></summary>
        public static readonly T_ContentType APP = new T_ContentType("APP", "APP");
        /// <summary></summary>
        public static readonly T_ContentType NPVR = new T_ContentType("NPVR", "NPVR");
        /// <summary></summary>
        public static readonly T_ContentType CPVRSHDW = new T_ContentType("CPVRSHDW", "CPVRSHDW");
        /// <summary></summary>
        public static readonly T_ContentType CUTV = new T_ContentType("CUTV", "CUTV");
        /// <summary></summary>
        public static readonly T_ContentType TV = new T_ContentType("TV", "TV");

        /// <summary></summary>
        public static readonly IEnumerable<T_ContentType> Values = new ReadOnlyCollection<T_ContentType>(
            new[]
            {
                Empty,
                EPG,
                CoD,
                WG,
                APP,
                NPVR,
                CPVRSHDW,
                CUTV,
                TV
            });

        /// <summary>
        /// Private, so the fields above are the only instances. Both arguments must be non-null,
        /// though Empty shows that an empty string is accepted for value.
        /// </summary>
        private T_ContentType(string name, string value)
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
            // Built from Name, not Value. CoD prints "T_ContentType.CoD", and Empty prints
            // "T_ContentType.Empty" rather than an empty string.
            return $"{nameof(T_ContentType)}.{this.Name}";
        }
    }
}
