/*
 * Closed set of six web access subtypes, each with a mixed-case Name and an upper-case internal
 * Value, and null as Undefined; the private constructor prevents new instances from outside the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class WebAccessSubtype
    {
        public static readonly WebAccessSubtype Undefined = null;
        public static readonly WebAccessSubtype Www = new WebAccessSubtype("Www", "WWW");
        public static readonly WebAccessSubtype Wg = new WebAccessSubtype("Wg", "WG");
        public static readonly WebAccessSubtype Ip = new WebAccessSubtype("Ip", "IP");
        public static readonly WebAccessSubtype Ibs = new WebAccessSubtype("Ibs", "IBS");
        public static readonly WebAccessSubtype App = new WebAccessSubtype("App", "APP");
        public static readonly WebAccessSubtype Menu = new WebAccessSubtype("Menu", "MENU");
        /// <summary>
        /// Holds the six instances in declaration order; it must stay below them because static
        /// initializers run top to bottom, and it excludes Undefined.
        /// </summary>
        public static readonly IEnumerable<WebAccessSubtype> Values = new ReadOnlyCollection<WebAccessSubtype>(new[] { WebAccessSubtype.Www, WebAccessSubtype.Wg, WebAccessSubtype.Ip, WebAccessSubtype.Ibs, WebAccessSubtype.App, WebAccessSubtype.Menu });

        private WebAccessSubtype(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            // Menu gives "WebAccessSubtype.Menu", while the debugger view from DebuggerDisplay
            // shows only the Name.
            return "WebAccessSubtype." + this.Name;
        }
    }
}
