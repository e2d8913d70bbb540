/*
 * An enumeration-style rating class with five fixed instances, each holding a display Name, a code
 * Value and an advised minimum age. The private constructor allows no others, and Undefined is a
 * null reference outside Values.
 */
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    [DebuggerDisplay("{Name}")]
    public sealed class MPAARating
    {
        public static readonly MPAARating Undefined = null;

        public static readonly MPAARating NotRated = new MPAARating("NotRated", "", 0);

        public static readonly MPAARating R10 = new MPAARating("R10", "10", 10);

        public static readonly MPAARating R12 = new MPAARating("R12", "12", 12);

        public static readonly MPAARating R16 = new MPAARating("R16", "16", 16);

        public static readonly MPAARating R18 = new MPAARating("R18", "18", 18);


        /// <summary>
        /// Kept after the five members because static initializers run in textual order; placed
        /// earlier, it would capture nulls.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<MPAARating> Values =
            new ReadOnlyCollection<MPAARating>(new MPAARating[]
            {
                NotRated, R10, R12, R16, R18
            });


        private MPAARating(string name, string value, int advisedMinimumAge)
        {
            Name = name ?? throw new System.ArgumentNullException(nameof(name));
            Value = value ?? throw new System.ArgumentNullException(nameof(value));
            AdvisedMinimumAge = advisedMinimumAge;
        }


        internal string Value { get; }

        public string Name { get; }

        /// <summary>
        /// A numeric age to compare against: R16 gives 16, and NotRated gives 0.
        /// </summary>
        public int AdvisedMinimumAge { get; }

        public override string ToString() => "MPAARating." + Name;
    }
}
