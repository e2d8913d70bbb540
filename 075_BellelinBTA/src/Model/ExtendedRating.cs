/*
 * An enumeration-style class with two fixed instances, each pairing a display Name with a short
 * code Value. The private constructor stops any new instances, so reference comparison identifies
 * a member, and Undefined is null.
 */
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class ExtendedRating
    {
        public static readonly ExtendedRating Undefined = null;

        public static readonly ExtendedRating AdultContent = new ExtendedRating("AdultContent", "AC");

        public static readonly ExtendedRating SexualContent = new ExtendedRating("SexualContent", "SC");

        
        /// <summary>
        /// Values must stay below the member fields: static initializers run in textual order, so
        /// moving it up would fill it with nulls.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<ExtendedRating> Values =
            new ReadOnlyCollection<ExtendedRating>(new ExtendedRating[]
            {
                AdultContent, SexualContent
            });


        private ExtendedRating(string name, string value)
        {
            Name = name ?? throw new System.ArgumentNullException(nameof(name));
            Value = value ?? throw new System.ArgumentNullException(nameof(value));
        }


        internal string Value { get; }

        public string Name { get; }

        public override string ToString() => "ExtendedRating." + Name;
    }
}
