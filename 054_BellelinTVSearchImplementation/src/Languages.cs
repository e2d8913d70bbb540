/*
 * Gathers Dutch and French into a static list and passes it to the Enumeration base, so every
 * instance enumerates those two languages.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Search.Implementation
{
    public class Languages : Enumeration<Language>
    {
        public static IEnumerable<Language> Values = new List<Language>
        {
            Language.Dutch,
            Language.French
        };

        public Languages() : base(Values)
        {
        }

    }
}
