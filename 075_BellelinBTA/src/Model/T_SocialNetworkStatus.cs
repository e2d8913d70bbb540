/*
 * Closed set of on/off states built as an enum-like class. The private constructor makes Enable
 * and Disable the only instances, so comparing references is enough. Value holds the lower-case
 * text ("enable"), while Name drives ToString, for example "T_SocialNetworkStatus.Disable".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_SocialNetworkStatus
    {
        private T_SocialNetworkStatus(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; } 

        public string Name { get; } 

        /// <summary>
        /// Undefined is null, so any unset status property equals Undefined, and Values does not
        /// contain it.
        /// </summary>
        public static readonly T_SocialNetworkStatus Undefined = null;
        public static readonly T_SocialNetworkStatus Enable = new T_SocialNetworkStatus("Enable", "enable");
        public static readonly T_SocialNetworkStatus Disable = new T_SocialNetworkStatus("Disable", "disable");

        /// <summary>
        /// Must stay below Enable and Disable, since static initializers run top to bottom and
        /// would otherwise capture nulls.
        /// </summary>
        public static readonly IEnumerable<T_SocialNetworkStatus> Values = new ReadOnlyCollection<T_SocialNetworkStatus>(new[] { Enable, Disable });

        public override string ToString()
        {
            return $"T_SocialNetworkStatus.{Name}";
        }
    }
}
