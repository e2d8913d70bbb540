/*
 * Closed set of MDP names, OTT and IPTV, whose Name and wire Value are the same string. The
 * private constructor keeps the two static instances the only ones, so null stands for Undefined.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    [DebuggerDisplay("{Name}")]
    public sealed class T_MDPName
    {
        public static readonly T_MDPName Undefined = null;

        public static readonly T_MDPName OTT = new T_MDPName("OTT", "OTT");
        public static readonly T_MDPName IPTV = new T_MDPName("IPTV", "IPTV");

        /// <summary>
        /// This is listed after both instances because static fields initialize in text order;
        /// Undefined is left out.
        /// </summary>
        public static readonly IEnumerable<T_MDPName> Values = new ReadOnlyCollection<T_MDPName>(new[] { OTT, IPTV });

        private T_MDPName(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            return $"{nameof(T_MDPName)}.{this.Name}";
        }
    }
}
