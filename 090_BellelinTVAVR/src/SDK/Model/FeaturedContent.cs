/*
 * Lists the three featured-content kinds as named instances, with Undefined meaning null, and
 * Values returns a fresh array of them. VODViewMessage writes the Name into its body and JSON, and
 * maps it back by matching Name against Values, so an unknown name becomes null.
 */
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class FeaturedContent : BaseEnumClass
    {
        public static readonly FeaturedContent Undefined = null;

        public static readonly FeaturedContent None = new FeaturedContent("NONE");
        public static readonly FeaturedContent Category = new FeaturedContent("CATEGORY");
        public static readonly FeaturedContent Global = new FeaturedContent("GLOBAL");

        private static List<FeaturedContent> _Values;

        static FeaturedContent()
        {
            if (_Values == null)
            {
                _Values = new List<FeaturedContent>();
                _Values.Add(None);
                _Values.Add(Category);
                _Values.Add(Global);
            }
        }

        public static IEnumerable<FeaturedContent> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        private FeaturedContent(string name)
            : base(name)
        {
        }
    }
}
