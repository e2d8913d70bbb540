/*
 * Defines the pay-per-view rate types as static instances keyed by a short code in Name. Values
 * returns Variety, Free and AllDayMovieTicket in that order, leaving out Undefined.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents PPV price used in EPG
    /// </summary>
    public class PPVRateType : BaseEnumeration
    {
        #region Static

        public static readonly PPVRateType Undefined;
        public static readonly PPVRateType Variety;
        public static readonly PPVRateType Free;
        public static readonly PPVRateType AllDayMovieTicket;

        private static List<PPVRateType> _Values;
        static PPVRateType()
        {
            // Undefined is null, so an unset PPVRateType property compares equal to it.
            Undefined = null;

            Variety = new PPVRateType("VAR");
            Free = new PPVRateType("FREE");
            AllDayMovieTicket = new PPVRateType("ADMT");

            _Values = new List<PPVRateType>()
            {
                Variety, Free, AllDayMovieTicket
            };
        }

        /// <summary>
        /// Returns a new array containing all PPVRateType values
        /// </summary>
        public static System.Collections.Generic.IEnumerable<PPVRateType> Values => _Values.ToArray();
        #endregion

        /// <summary>
        /// Protected, so new rate types can come only from this class or a subclass, not from
        /// callers.
        /// </summary>
        protected PPVRateType(string name) : base(name)
        {
        }
    }
}
