/*
 * Closed set of user statuses: Trusted and Untrusted are the only instances the private
 * constructor allows, and null stands for Undefined.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class T_UserStatus
    {
        public static readonly T_UserStatus Undefined = null;
        public static readonly T_UserStatus Trusted = new T_UserStatus("Trusted", "trusted");
        public static readonly T_UserStatus Untrusted = new T_UserStatus("Untrusted", "untrusted");
        /// <summary>
        /// Must follow the two instances it lists, since static fields initialize in textual order;
        /// Undefined is not included.
        /// </summary>
        public static readonly IEnumerable<T_UserStatus> Values = new ReadOnlyCollection<T_UserStatus>(new[] { T_UserStatus.Trusted, T_UserStatus.Untrusted });

        private T_UserStatus(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            // Untrusted gives "T_UserStatus.Untrusted", while DebuggerDisplay shows just the Name.
            return "T_UserStatus." + this.Name;
        }
    }
}
