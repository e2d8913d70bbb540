/*
 * Defines a fixed set of named consent values as static instances and exposes them through a list
 * built on first read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class ConsentType
    {
        /// <summary>
        /// Undefined is null, the default for a class, and is left out of Values.
        /// </summary>
        public static readonly ConsentType Undefined = default;

        public static readonly ConsentType GDPR = new ConsentType("TVTA");

        public static readonly ConsentType EPrivacy = new ConsentType("TVReco");


        private static List<ConsentType> _Values ;

        private static object _Lock = new object();

        protected ConsentType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static IEnumerable<ConsentType> Values
        {
            get
            {
                // The lock lets only one thread build the list; later calls skip the build.
                lock (_Lock)
                {
                    if (_Values == null)
                    {
                        _Values = new List<ConsentType>();
                        _Values.Add(GDPR);
                        _Values.Add(EPrivacy);
                    }
                }

                // Each call returns a new array, so changing it leaves the shared list intact.
                return _Values.ToArray();
            }
        }

    }
}
