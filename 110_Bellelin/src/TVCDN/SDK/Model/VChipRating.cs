/*
 * Defines the V-chip rating values as static instances identified only by the code in Name. Values
 * returns NotRated, R10, R12, R16 and R18, and Undefined is null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents VChip rating used in EPG. See https://en.wikipedia.org/wiki/TV_Parental_Guidelines for more info about VChip rating system.
    /// </summary>
    public class VChipRating : BaseEnumeration
    {
        #region Static

        public static readonly VChipRating Undefined;
        public static readonly VChipRating NotRated;
        public static readonly VChipRating R10;
        public static readonly VChipRating R12;
        public static readonly VChipRating R16;
        public static readonly VChipRating R18;

        private static List<VChipRating> _Values;
        static VChipRating()
        {
            Undefined = null;
            // Carries no age, unlike MPAARating; VChipRating.R16 and MPAARating.R16 are distinct
            // objects of unrelated types.
            NotRated = new VChipRating("");
            R10 = new VChipRating("10");
            R12 = new VChipRating("12");
            R16 = new VChipRating("16");
            R18 = new VChipRating("18");

            _Values = new List<VChipRating>()
            {
                NotRated, R10, R12, R16, R18
            };
        }

        /// <summary>
        /// Returns a new array on each call, so changing the result leaves _Values intact.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<VChipRating> Values => _Values.ToArray();
        #endregion

        /// <summary>
        /// Protected, so callers cannot add ratings; only this class or a subclass can.
        /// </summary>
        protected VChipRating(string name) : base(name)
        {
        }
    }
}
