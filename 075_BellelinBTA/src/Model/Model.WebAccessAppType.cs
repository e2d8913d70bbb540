/*
 * Closed set of web access application types with Music and Football as the only instances and
 * null as Undefined; here Name and Value hold the same text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class WebAccessAppType
    {
        public static readonly WebAccessAppType Undefined = null;
        public static readonly WebAccessAppType Music = new WebAccessAppType("Music", "Music");
        public static readonly WebAccessAppType Football = new WebAccessAppType("Football", "Football");
        /// <summary>
        /// Has to stay after Music and Football because static initializers run in order; the
        /// read-only wrapper keeps callers from replacing entries through this collection.
        /// </summary>
        public static readonly IEnumerable<WebAccessAppType> Values = new ReadOnlyCollection<WebAccessAppType>(new[] { WebAccessAppType.Music, WebAccessAppType.Football });

        private WebAccessAppType(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            // Football gives "WebAccessAppType.Football"; DebuggerDisplay shows only the Name.
            return "WebAccessAppType." + this.Name;
        }
    }
}
