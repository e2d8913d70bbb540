/*
 * An enumeration-style class for rate types with three fixed instances, each pairing a display
 * Name with a short code Value. Only the private constructor creates instances, and Undefined is a
 * null reference.
 */
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class PPVRateType
    {
        public static readonly PPVRateType Undefined = null;

        public static readonly PPVRateType Variety = new PPVRateType("Variety", "VAR");

        public static readonly PPVRateType Free = new PPVRateType("Free", "FREE");

        public static readonly PPVRateType AllDayMovieTicket = new PPVRateType("AllDayMovieTicket", "ADMT");


        /// <summary>
        /// Must follow the three members, because static fields initialize in textual order, and a
        /// Values placed earlier would hold nulls.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<PPVRateType> Values =
            new ReadOnlyCollection<PPVRateType>(new PPVRateType[]
            {
                Variety, Free, AllDayMovieTicket
            });


        private PPVRateType(string name, string value)
        {
            Name = name ?? throw new System.ArgumentNullException(nameof(name));
            Value = value ?? throw new System.ArgumentNullException(nameof(value));
        }


        internal string Value { get; }

        public string Name { get; }

        public override string ToString() => "PPVRateType." + Name;
    }
}
