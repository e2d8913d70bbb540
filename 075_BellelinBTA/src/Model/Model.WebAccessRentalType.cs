/*
 * Closed set of rental types, Pod and Fod, with null as Undefined; Name uses mixed case while the
 * internal Value is upper case.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class WebAccessRentalType
    {
        public static readonly WebAccessRentalType Undefined = null;
        public static readonly WebAccessRentalType Pod = new WebAccessRentalType("Pod", "POD");
        public static readonly WebAccessRentalType Fod = new WebAccessRentalType("Fod", "FOD");
        /// <summary>
        /// Listed after the instances because static initializers run in textual order; placing it
        /// earlier would store nulls.
        /// </summary>
        public static readonly IEnumerable<WebAccessRentalType> Values = new ReadOnlyCollection<WebAccessRentalType>(new[] { WebAccessRentalType.Pod, WebAccessRentalType.Fod });

        private WebAccessRentalType(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            // Pod gives "WebAccessRentalType.Pod", built from Name, not from Value.
            return "WebAccessRentalType." + this.Name;
        }
    }
}
