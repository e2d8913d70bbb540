/*
 * Closed set of extended-rating kinds, each pairing a display Name with the internal Value "0" or
 * "1". The private constructor means only the two static instances exist, so instances compare by
 * reference and Undefined is simply null.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    [DebuggerDisplay("{Name}")]
    public sealed class GlobalDataExtendedRating
    {
        public static readonly GlobalDataExtendedRating Undefined = null;

        public static readonly GlobalDataExtendedRating VchipOrMpaaRating = new GlobalDataExtendedRating("VchipOrMpaaRating", "0");
        public static readonly GlobalDataExtendedRating ErRating = new GlobalDataExtendedRating("ErRating", "1");

        /// <summary>
        /// This is built after the two instances because static initializers run in text order;
        /// moving it above them would fill the list with nulls.
        /// </summary>
        public static readonly IEnumerable<GlobalDataExtendedRating> Values = new ReadOnlyCollection<GlobalDataExtendedRating>(new[]
        {
            VchipOrMpaaRating, ErRating
        });

        private GlobalDataExtendedRating(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        internal string Value { get; }
        public string Name { get; }

        public override string ToString()
        {
            return $"{nameof(GlobalDataExtendedRating)}.{this.Name}";
        }
    }
}
