/*
 * Defines a fixed set of consent kinds as static instances, each holding a name, and exposes them
 * in declaration order through Values.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel
{
    public class ConsentType
    {
        /// <summary>
        /// Undefined is null, so it is never part of Values.
        /// </summary>
        public static readonly ConsentType Undefined = null;

        public static readonly ConsentType GDPR = new ConsentType("TVTA");
        public static readonly ConsentType EPrivacy = new ConsentType("TVReco");


        private static List<ConsentType> _Values;
        private static object _Lock;
        static ConsentType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                // Use of a list, instead of a dictionary, to keep the order of insertion
                if (_Values == null)
                {
                    // Static field initializers run before this constructor body, so GDPR and
                    // EPrivacy are already built when added here.
                    _Values = new List<ConsentType>();
                    _Values.Add(GDPR);
                    _Values.Add(EPrivacy);
                }
            }
        }
        protected ConsentType(string name)
        {
            Name = name;
        }
        public string Name { get; private set; }
        /// <summary>
        /// Returns a new array on each call, so callers cannot change the shared list.
        /// </summary>
        public static IEnumerable<ConsentType> Values { get { return _Values.ToArray(); } }
    }
}
