/*
 * Closed set of hash kinds, MD5 and SHA, built like the other enum-like classes: a private
 * constructor, instances compared by reference, and Undefined as null. ToString uses nameof, so
 * MD5 prints as "T_SoftwareHashType.MD5".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_SoftwareHashType
    {
        private T_SoftwareHashType(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        public static readonly T_SoftwareHashType Undefined = null;

        public static readonly T_SoftwareHashType MD5 = new T_SoftwareHashType("MD5", "MD5");

        public static readonly T_SoftwareHashType SHA = new T_SoftwareHashType("SHA", "SHA");

        /// <summary>
        /// Must follow MD5 and SHA, since static initializers run in textual order.
        /// </summary>
        public static readonly IEnumerable<T_SoftwareHashType> Values =
            new ReadOnlyCollection<T_SoftwareHashType>(new[] { MD5, SHA });

        public override string ToString()
        {
            return $"{nameof(T_SoftwareHashType)}.{Name}";
        }
    }
}
