/*
 * Defines the extended rating values as static instances, each identified by the code held in
 * Name. Undefined is null and is left out of Values, so Values lists only AdultContent and
 * SexualContent.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents EPG extended ratings
    /// </summary>
    public sealed class ExtendedRating : BaseEnumeration
    {
        #region Static
        public static readonly ExtendedRating Undefined;
        public static readonly ExtendedRating AdultContent;
        public static readonly ExtendedRating SexualContent;

        private static List<ExtendedRating> _Values;
        static ExtendedRating()
        {
            Undefined = null;
            AdultContent = new ExtendedRating("AC");
            SexualContent = new ExtendedRating("SC");

            _Values = new List<ExtendedRating>()
            {
                AdultContent, SexualContent
            };
        }

        public static System.Collections.Generic.IEnumerable<ExtendedRating> Values => _Values.ToArray();
        #endregion

        /// <summary>
        /// Public, unlike the other value types, so any code can create more instances. Neither
        /// this class nor BaseEnumeration overrides Equals, so a new ExtendedRating("AC") is not
        /// equal to AdultContent.
        /// </summary>
        public ExtendedRating(string name) : base(name)
        {
        }
    }
}
