/*
 * Exposes a fixed set of singleton screen kinds, each identified by its name, plus a read-only
 * list of them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public sealed class ScreenType
    {
        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// A null reference, so it has no Name and is absent from Values.
        /// </summary>
        public static readonly ScreenType Undefined = null;
        public static readonly ScreenType Tv = new ScreenType("Tv");
        public static readonly ScreenType Phone = new ScreenType("Phone");
        public static readonly ScreenType Tablet = new ScreenType("Tablet"); 
        public static readonly ScreenType Pc = new ScreenType("Pc");
        public static readonly ScreenType Stbv7 = new ScreenType("Stbv7");
        public static readonly ScreenType AppleTV = new ScreenType("AppleTV");
        
        /// <summary>
        /// Static initializers run in textual order; declared above the instances, this would hold
        /// nulls.
        /// </summary>
        public static IEnumerable<ScreenType> Values { get; } = new ReadOnlyCollection<ScreenType>(new[] { Tv, Phone, Tablet, Pc, Stbv7, AppleTV });

        /// <summary>
        /// Private, so each name has one instance and the Name hash matches reference equality.
        /// </summary>
        private ScreenType(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }
}
