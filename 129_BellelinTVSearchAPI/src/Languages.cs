/*
 * Exposes Dutch and French as a read-only list that each Languages instance hands to its base.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Search.API
{
    public class Languages : Enumeration<Language>
    {
        public static readonly IEnumerable<Language> Values;

        /// <summary>
        /// The static constructor runs first, so Values is already filled here.
        /// </summary>
        public Languages() : base(Values)
        {
        }

        static Languages()
        {
            Values = new List<Language>
            {
                Language.Dutch,
                Language.French,
            }.AsReadOnly();
        }
    }
}
