/*
 * Defines the extended rating codes as a sealed named set with two predefined instances,
 * AdultContent and SexualContent, named by short codes.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public sealed class ExtendedRating : BaseEnumeration
    {
        #region [ Fields ]

        /// <summary>
        /// Undefined is null, so it never appears in Values.
        /// </summary>
        public static readonly ExtendedRating Undefined = null;

        public static readonly ExtendedRating AdultContent = new ExtendedRating(@"AC");

        public static readonly ExtendedRating SexualContent = new ExtendedRating(@"SC");

        private static List<ExtendedRating> _Values = new List<ExtendedRating> { AdultContent, SexualContent };

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// Although the class is sealed, the constructor is public, so callers can create codes
        /// that Values does not list.
        /// </summary>
        public ExtendedRating(string name) : base(name) { }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Returns a new array holding the two predefined codes.
        /// </summary>
        public static IEnumerable<ExtendedRating> Values { get { return _Values.ToArray(); } }

        #endregion
    }
}
