/*
 * Predefined set of consent kinds, each identified by a short code in Name; Undefined is null and
 * not listed, and Values hands out a copy of the two listed kinds.
 */
namespace Bellelin.TV.DataModel.EnumTypes
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// User.Consent.ConsentType
    /// </summary>
    public class ConsentType
    {
        public static readonly ConsentType Undefined = null;

        public static readonly ConsentType TargetedAds = new ConsentType("TVTA");

        public static readonly ConsentType Recommendation = new ConsentType("TVReco");

        private static List<ConsentType> _Values;

        private static object _Lock = new object();

        /// <summary>
        /// Protected, so new values can only come from this class or a subclass.
        /// </summary>
        protected ConsentType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        static ConsentType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<ConsentType>();
                    _Values.Add(TargetedAds);
                    _Values.Add(Recommendation);
                }
            }
        }

        public static IEnumerable<ConsentType> Values
        {
            get
            {
                // ToArray gives a fresh array per call, so callers cannot change the shared list.
                return _Values.ToArray();
            }
        }
    }
}
