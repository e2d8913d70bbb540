/*
 * Declares named static instances of NPVRType and lists them through Values.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class NPVRType
    {

        public static readonly NPVRType Undefined = default;

        public static readonly NPVRType NPVR = new NPVRType("NPVR");


        /// <summary>
        /// Declared after NPVR so its initializer reads an already built instance; placed above it,
        /// the list would hold null.
        /// </summary>
        private static readonly List<NPVRType> _Values = new List<NPVRType>()
        {
            NPVR
        };

        protected NPVRType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static IEnumerable<NPVRType> Values { get { return _Values; } }
    }

}
