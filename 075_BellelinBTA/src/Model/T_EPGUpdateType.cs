/*
 * Represents the kind of EPG update as a fixed set of three sealed instances, None, Delta and
 * Full, each holding a Name and an internal lowercase Value; the private constructor throws on a
 * null name or value.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_EPGUpdateType
    {
        private T_EPGUpdateType(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Undefined is null rather than an instance, so it never appears in Values.
        /// </summary>
        public static readonly T_EPGUpdateType Undefined = null;

        public static readonly T_EPGUpdateType None = new T_EPGUpdateType(nameof(None), "none");

        public static readonly T_EPGUpdateType Delta = new T_EPGUpdateType(nameof(Delta), "delta");

        public static readonly T_EPGUpdateType Full = new T_EPGUpdateType(nameof(Full), "full");

        /// <summary>
        /// This line must follow None, Delta and Full, because static fields initialize in text
        /// order.
        /// </summary>
        public static readonly IEnumerable<T_EPGUpdateType> Values = new ReadOnlyCollection<T_EPGUpdateType>(new[] { None, Delta, Full });

        public override string ToString() => "T_EPGUpdateType." + Name;
    }
}
