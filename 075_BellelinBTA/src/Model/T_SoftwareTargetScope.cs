/*
 * Closed set of target scopes, Group and STB, whose Name and Value are the same text. The private
 * constructor makes these two the only instances, so comparing references is enough. ToString
 * gives, for example, "T_SoftwareTargetScope.STB".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_SoftwareTargetScope
    {
        private T_SoftwareTargetScope(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// Undefined is null and is left out of Values, so an unset Scope reads as Undefined.
        /// </summary>
        public static readonly T_SoftwareTargetScope Undefined = null;

        public static readonly T_SoftwareTargetScope Group = new T_SoftwareTargetScope("Group", "Group");

        public static readonly T_SoftwareTargetScope STB = new T_SoftwareTargetScope("STB", "STB");

        public static readonly IEnumerable<T_SoftwareTargetScope> Values =
            new ReadOnlyCollection<T_SoftwareTargetScope>(new[] { Group, STB });

        public override string ToString()
        {
            return $"{nameof(T_SoftwareTargetScope)}.{Name}";
        }
    }
}
