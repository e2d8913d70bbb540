/*
 * Named consent kinds kept as static instances. Values lists every kind except Undefined, which is
 * null. The static constructor fills the shared list, and Values hands out a fresh array copy on
 * each call.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.EnumTypes
{
    public class ConsentType
    {

        private static List<ConsentType> _Values;
        private static object _Lock;

        protected ConsentType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static readonly ConsentType Undefined = null;
        public static readonly ConsentType TargetedAds = new ConsentType("TVTA");
        public static readonly ConsentType Recommendation = new ConsentType("TVReco");

        /// <summary>
        /// Field initializers run before this body, so both instances already exist when they are
        /// added. The runtime runs a static constructor once per type.
        /// </summary>
        static ConsentType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<ConsentType>();
                    _Values.Add(ConsentType.TargetedAds);
                    _Values.Add(ConsentType.Recommendation);
                }
            }
        }

        public static IEnumerable<ConsentType> Values => _Values.ToArray();
    }
}
