/*
 * Enumerates the over-the-top location options as sealed instances whose Value is a byte instead
 * of a string. Worldwide, NationalOnly and AtHome get 0, 1 and 2 in declaration order, and Values
 * lists them in that order. Undefined is null and sits outside Values.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_OttLocationEnum
    {
        /// <summary></summary>
        public static readonly T_OttLocationEnum Undefined = null;
        /// <summary></summary>
        public static readonly T_OttLocationEnum Worldwide = new T_OttLocationEnum(nameof(Worldwide), 0);
        /// <summary></summary>
        public static readonly T_OttLocationEnum NationalOnly = new T_OttLocationEnum(nameof(NationalOnly), 1);
        /// <summary></summary>
        public static readonly T_OttLocationEnum AtHome = new T_OttLocationEnum(nameof(AtHome), 2);

        /// <summary></summary>
        public static readonly IEnumerable<T_OttLocationEnum> Values = new ReadOnlyCollection<T_OttLocationEnum>(
            new[]
            {
                Worldwide,
                NationalOnly,
                AtHome
            });

        /// <summary>
        /// Only name is null-checked, since a byte value cannot be null.
        /// </summary>
        private T_OttLocationEnum(string name, byte value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            // Value is the explicit byte passed in, not an index into Values; reordering Values
            // would not change it.
            this.Value = value;
        }

        /// <summary></summary>
        internal byte Value { get; }

        /// <summary></summary>
        public string Name { get; }

        /// <summary></summary>
        public override string ToString()
        {
            // Prints Name, for example "T_OttLocationEnum.AtHome", never the byte.
            return $"{nameof(T_OttLocationEnum)}.{this.Name}";
        }
    }
}
