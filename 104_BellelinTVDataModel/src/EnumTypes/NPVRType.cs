/*
 * A single NPVR kind kept as a static instance, and Undefined is null. Values exposes the shared
 * one-item list built in the static constructor, returned directly rather than copied.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.EnumTypes
{
    public class NPVRType
    {
        public string Name { get; }
        protected NPVRType(string name) { this.Name = name; }

        public static readonly NPVRType Undefined = null;
        public static readonly NPVRType NPVR = new NPVRType("NPVR");

        static NPVRType()
        {
            _Values = new List<NPVRType>();
            _Values.Add(NPVR);
        }

        private static readonly List<NPVRType> _Values;
        public static IEnumerable<NPVRType> Values => _Values;
    }
}
