/*
 * Lists registered device subtypes as sealed, type-safe instances. Each has a Name from its field
 * and an internal Value string. Values lists the three instances in declaration order, read-only.
 * Undefined is null and is left out. The Airplay entry's Name and Value differ only in letter case
 * ("Airplay" versus "AirPlay"), so text matching against Value must respect that case.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    /// <summary></summary>
    [DebuggerDisplay("{Name}")]
    public sealed class T_RegisteredDeviceSubType
    {
        /// <summary></summary>
        public static readonly T_RegisteredDeviceSubType Undefined = null;
        /// <summary></summary>
        public static readonly T_RegisteredDeviceSubType ChromeCast = new T_RegisteredDeviceSubType(nameof(ChromeCast), "ChromeCast");
        /// <summary></summary>
        public static readonly T_RegisteredDeviceSubType Airplay = new T_RegisteredDeviceSubType(nameof(Airplay), "AirPlay");
        /// <summary></summary>
        public static readonly T_RegisteredDeviceSubType SwipeBox = new T_RegisteredDeviceSubType(nameof(SwipeBox), "SwipeBox");

        /// <summary></summary>
        public static readonly IEnumerable<T_RegisteredDeviceSubType> Values = new ReadOnlyCollection<T_RegisteredDeviceSubType>(
            new[]
            {
                ChromeCast,
                Airplay,
                SwipeBox
            });

        /// <summary>
        /// Private, with null checks, so only the three fields above exist.
        /// </summary>
        private T_RegisteredDeviceSubType(string name, string value)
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
            // Uses Name, so Airplay prints "T_RegisteredDeviceSubType.Airplay", not the Value
            // spelling.
            return $"{nameof(T_RegisteredDeviceSubType)}.{this.Name}";
        }
    }
}
