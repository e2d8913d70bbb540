/*
 * Lists the six Language instances, including DutchAndFrench and Off, in a read-only list filled
 * once by the static constructor.
 */
namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    public static class Languages
    {
        public static readonly IReadOnlyList<Language> Values;

        static Languages()
        {
            Values = new List<Language>()
            {
                Language.German,
                Language.English,
                Language.French,
                Language.Dutch,
                Language.DutchAndFrench,
                Language.Off
            };
        }
    }
}
