/*
 * Defines the NPVR type values as shared instances, used by IFeatureSubscription.NPVR. The set
 * holds one member, NPVR, and Values returns a fresh array on each read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class NPVRType
    {
        public static readonly NPVRType Undefined = default(NPVRType);

        // Lock to define the values
        private static List<NPVRType> _Values;
        private static object _Lock;

        protected NPVRType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Although it is declared after the constructor, this initializer still runs before the
        /// static constructor body, so the list gets a non-null entry.
        /// </summary>
        public static readonly NPVRType NPVR = new NPVRType("NPVR");

        // Define the enumeration here
        static NPVRType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<NPVRType>();
                    _Values.Add(NPVR);
                }
            }
        }

        public static IEnumerable<NPVRType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
    }
}
