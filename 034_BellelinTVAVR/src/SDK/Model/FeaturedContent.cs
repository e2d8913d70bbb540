/*
 * Defines three featured-content settings, None, Category and Global, as fixed named instances;
 * Values lists them in that order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class FeaturedContent : BaseEnumClass
    {
        /// <summary>
        /// Undefined is null, whereas None is a real instance named NONE that appears in Values;
        /// the two are not interchangeable.
        /// </summary>
        public static readonly FeaturedContent Undefined = null;
        public static readonly FeaturedContent None = new FeaturedContent("NONE");
        public static readonly FeaturedContent Category = new FeaturedContent("CATEGORY");
        public static readonly FeaturedContent Global = new FeaturedContent("GLOBAL");

        private static List<FeaturedContent> _Values;

        static FeaturedContent()
        {
            if (_Values == null)
            {
                var values = new List<FeaturedContent>();
                values.Add(None);
                values.Add(Category);
                values.Add(Global);
                _Values = values;
            }
        }

        public static IEnumerable<FeaturedContent> Values
        {
            // Each call copies the list into a new array.
            get { return _Values.ToArray(); }
        }

        private FeaturedContent(string name) : base(name)
        {
        }
    }
}
