/*
 * Holds account status as three singleton instances whose internal Value is a one-letter code: "A"
 * for Active, "I" for Inactive and "D" for MarkedForDeletion. Equality is by reference, which
 * works because only these instances are ever made.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_Status
    {
        private T_Status(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Undefined is null, so Values, with its three entries, does not include it.
        /// </summary>
        public static readonly T_Status Undefined = null;

        public static readonly T_Status Active = new T_Status(nameof(Active), "A");

        public static readonly T_Status Inactive = new T_Status(nameof(Inactive), "I");

        public static readonly T_Status MarkedForDeletion = new T_Status(nameof(MarkedForDeletion), "D");

        public static readonly IEnumerable<T_Status> Values = new ReadOnlyCollection<T_Status>(new[] { Active, Inactive, MarkedForDeletion });

        public override string ToString() => "T_Status." + Name;
    }
}
