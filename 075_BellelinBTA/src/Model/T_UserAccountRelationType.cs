/*
 * Describes how a user relates to an account. The set has a single member, AccountOwner, whose
 * internal Value is "PBU", and it is built through a private constructor that rejects null.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_UserAccountRelationType
    {
        private T_UserAccountRelationType(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Undefined is null, so Values holds exactly one element, AccountOwner.
        /// </summary>
        public static readonly T_UserAccountRelationType Undefined = null;

        public static readonly T_UserAccountRelationType AccountOwner = new T_UserAccountRelationType(nameof(AccountOwner), "PBU");

        /// <summary>
        /// This line has to stay below AccountOwner, because static fields initialize in text
        /// order.
        /// </summary>
        public static readonly IEnumerable<T_UserAccountRelationType> Values = new ReadOnlyCollection<T_UserAccountRelationType>(new[] { AccountOwner });

        public override string ToString() => "T_UserAccountRelationType." + Name;
    }
}
