/*
 * Defines the age ratings, pairing each name with an advised minimum age. NotRated carries age 0,
 * and R10 through R18 carry ages that match their names: 10, 12, 16 and 18. The constructor is
 * protected, so only subclasses can add ratings.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public class MPAARating : BaseEnumeration
    {
        #region [ Fields ]

        public static readonly MPAARating Undefined = null;

        public static readonly MPAARating NotRated= new MPAARating(@"", 0);
        public static readonly MPAARating R10 = new MPAARating(@"10", 10);
        public static readonly MPAARating R12 = new MPAARating(@"12", 12);
        public static readonly MPAARating R16 = new MPAARating(@"16", 16);
        public static readonly MPAARating R18 = new MPAARating(@"18", 18);

        /// <summary>
        /// The list must follow the rating fields so that it holds initialized instances. Its order
        /// runs by ascending age.
        /// </summary>
        private static List<MPAARating> _Values = new List<MPAARating> { NotRated, R10, R12, R16, R18 };
        private readonly int _AdvisedMinimumAge;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Returns a copy, so the shared list stays unchanged.
        /// </summary>
        public static IEnumerable<MPAARating> Values { get { return _Values.ToArray(); } }

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// The age is stored without range checks.
        /// </summary>
        protected MPAARating(string name, int advisedMinimumAge) : base(name)
        {
            _AdvisedMinimumAge = advisedMinimumAge;
        }

        #endregion

        #region [ Methods ]

        public virtual int AdvisedMinimumAge { get { return _AdvisedMinimumAge; } }

        #endregion
    }
}
