/*
 * Defines the MPAA rating values as static instances that pair a code in Name with an advised
 * minimum age. They are built once in the static constructor, and Values lists them all except
 * Undefined, which is null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents MPAARating used in EPG. See https://www.motionpictures.org/what-we-do/rate-movies/ for more info about MPAA rating system.
    /// </summary>
    public class MPAARating : BaseEnumeration
    {
        #region Static

        public static readonly MPAARating Undefined;
        public static readonly MPAARating NotRated;
        public static readonly MPAARating R10;
        public static readonly MPAARating R12;
        public static readonly MPAARating R16;
        public static readonly MPAARating R18;

        private static List<MPAARating> _Values;
        /// <summary>
        /// _Values is filled only after every instance exists; building it first would put nulls in
        /// the list.
        /// </summary>
        static MPAARating()
        {
            Undefined = null;

            // NotRated carries age 0, so a check such as viewerAge >= AdvisedMinimumAge passes for
            // any viewer.
            NotRated = new MPAARating("", 00);
            R10 = new MPAARating("10", 10);
            R12 = new MPAARating("12", 12);
            R16 = new MPAARating("16", 16);
            R18 = new MPAARating("18", 18);

            _Values = new List<MPAARating>()
            {
                NotRated, R10, R12, R16, R18
            };
        }

        /// <summary>
        /// ToArray hands each caller a fresh copy, so changing the result never changes the shared
        /// list.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<MPAARating> Values => _Values.ToArray();
        #endregion

        protected MPAARating(string name, int advisedMinimumAge) : base(name)
        {
            // Set only here, e.g. R16 reports 16 and R18 reports 18.
            AdvisedMinimumAge = advisedMinimumAge;
        }

        /// <summary>
        /// In years, advised minimum age to watch the program
        /// </summary>
        public virtual int AdvisedMinimumAge { get; }
    }
}
