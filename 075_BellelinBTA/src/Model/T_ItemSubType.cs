/*
 * Gives each item subtype a readable Name and a short internal code as Value, as a sealed
 * type-safe enumeration. Values lists the four instances in declaration order, read-only.
 * Undefined is null and is not among them. Name and Value differ here, so code that needs the
 * short code must read Value rather than Name or ToString.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_ItemSubType
    {
        /// <summary></summary>
        public static readonly T_ItemSubType Undefined = null;
        /// <summary></summary>
        public static readonly T_ItemSubType VideoOnDemand = new T_ItemSubType(nameof(VideoOnDemand), "VOD");
        /// <summary></summary>
        public static readonly T_ItemSubType PayPerViewProgram = new T_ItemSubType(nameof(PayPerViewProgram), "PPV");
        /// <summary></summary>
        public static readonly T_ItemSubType WebAccess = new T_ItemSubType(nameof(WebAccess), "WWW");
        /// <summary></summary>
        public static readonly T_ItemSubType WalledGardenWebAccess = new T_ItemSubType(nameof(WalledGardenWebAccess), "WG");

        /// <summary></summary>
        public static readonly IEnumerable<T_ItemSubType> Values = new ReadOnlyCollection<T_ItemSubType>(
            new[]
            {
                VideoOnDemand,
                PayPerViewProgram,
                WebAccess,
                WalledGardenWebAccess
            });

        /// <summary>
        /// Name comes from nameof and Value from the literal. For example, VideoOnDemand gets Name
        /// "VideoOnDemand" and Value "VOD". Nulls throw ArgumentNullException.
        /// </summary>
        private T_ItemSubType(string name, string value)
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
            // Reports the long Name, so WebAccess prints "T_ItemSubType.WebAccess", not its code
            // "WWW".
            return $"{nameof(T_ItemSubType)}.{this.Name}";
        }
    }
}
