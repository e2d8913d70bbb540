/*
 * Defines the pay-per-view rate types as named instances with short codes: Variety, Free and
 * AllDayMovieTicket.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the PPVRateType
    /// </summary>
    public class PPVRateType : BaseEnumeration
    {
        #region [ Fields ]

        /// <summary>
        /// Undefined is null, so it is not a member of Values.
        /// </summary>
        public static readonly PPVRateType Undefined = null;

        public static readonly PPVRateType Variety = new PPVRateType(@"VAR");
        public static readonly PPVRateType Free = new PPVRateType(@"FREE");
        public static readonly PPVRateType AllDayMovieTicket = new PPVRateType(@"ADMT");

        private static List<PPVRateType> _Values = new List<PPVRateType> { Variety, Free, AllDayMovieTicket };

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// The constructor is protected, so only these three instances or subclasses exist.
        /// </summary>
        protected PPVRateType(string name) : base(name) { }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Each call copies the list into a new array.
        /// </summary>
        public static IEnumerable<PPVRateType> Values { get { return _Values.ToArray(); } }

        #endregion
    }
}
