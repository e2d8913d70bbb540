/*
 * Closed set of member statuses built as a sealed class with a private constructor, so Active and
 * Inactive are the only instances and a missing status is null, exposed as Undefined.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_MemberStatus
    {
        public static readonly T_MemberStatus Undefined = null;
        public static readonly T_MemberStatus Active = new T_MemberStatus("Active", "active");
        public static readonly T_MemberStatus Inactive = new T_MemberStatus("Inactive", "inactive");
        /// <summary>
        /// Static initializers run in textual order, so Values must stay below Active and Inactive
        /// or it would capture nulls; Undefined is left out, so enumerating never yields null.
        /// </summary>
        public static readonly IEnumerable<T_MemberStatus> Values = new ReadOnlyCollection<T_MemberStatus>(new[] { T_MemberStatus.Active, T_MemberStatus.Inactive });

        private T_MemberStatus(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            // Active gives "T_MemberStatus.Active", built from Name, not from the lower-case
            // Value.
            return "T_MemberStatus." + this.Name;
        }
    }
}
