/*
 * Obsolete data holder pairing an ISO language string with an IsDescriptive flag.
 */
using System;
namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Defines the <see cref="Language" />.
    /// </summary>
    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class Language
    {
        public String ISOLanguage { get; set; }

        public Boolean IsDescriptive { get; set; }
    }
}
