/*
 * Defines the rating systems as sealed singleton instances. Each has a Name equal to its internal
 * Value string. Values lists ER, MPAA, VCHIP and PEGI read-only, in declaration order. Undefined
 * is null and not part of Values. T_RatingInformation writes Value into its XML.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_RatingType
    {
        /// <summary></summary>
        public static readonly T_RatingType Undefined = null;
        /// <summary></summary>
        public static readonly T_RatingType ER = new T_RatingType("ER", "ER");
        /// <summary></summary>
        public static readonly T_RatingType MPAA = new T_RatingType("MPAA", "MPAA");
        /// <summary></summary>
        public static readonly T_RatingType VCHIP = new T_RatingType("VCHIP", "VCHIP");
        /// <summary></summary>
        public static readonly T_RatingType PEGI = new T_RatingType("PEGI", "PEGI");

        /// <summary></summary>
        public static readonly IEnumerable<T_RatingType> Values = new ReadOnlyCollection<T_RatingType>(
            new[]
            {
                ER,
                MPAA,
                VCHIP,
                PEGI
            });

        /// <summary>
        /// Private and null-checked, so these four fields are the only instances.
        /// </summary>
        private T_RatingType(string name, string value)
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
            // VCHIP prints "T_RatingType.VCHIP". Name and Value match here, but ToString always
            // uses Name.
            return $"{nameof(T_RatingType)}.{this.Name}";
        }
    }
}
