/*
 * Defines the V-chip ratings under the same five names as MPAARating, but without an age. The
 * constructor is protected, so the set is closed to subclasses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public class VChipRating : BaseEnumeration
    {
        #region [ Fields ]

        /// <summary>
        /// Undefined is null, unlike NotRated, which is a real instance listed in Values.
        /// </summary>
        public static readonly VChipRating Undefined = null;

        public static readonly VChipRating NotRated = new VChipRating(@"");
        public static readonly VChipRating R10 = new VChipRating(@"10");
        public static readonly VChipRating R12 = new VChipRating(@"12");
        public static readonly VChipRating R16 = new VChipRating(@"16");
        public static readonly VChipRating R18 = new VChipRating(@"18");

        /// <summary>
        /// Must follow the rating fields, so that static initialization, which runs in textual
        /// order, gives it the instances rather than nulls.
        /// </summary>
        private static List<VChipRating> _Values = new List<VChipRating> { NotRated, R10, R12, R16, R18 };

        #endregion

        #region [ Constructors ]

        protected VChipRating(string name) : base(name) { }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Each call returns a copy of the list.
        /// </summary>
        public static IEnumerable<VChipRating> Values { get { return _Values.ToArray(); } }

        #endregion
    }
}
