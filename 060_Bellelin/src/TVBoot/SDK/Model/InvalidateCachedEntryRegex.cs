/*
 * Holds the Regex a CachePolicy carries as InvalidateCachedEntryRegex.
 */
using System.Text.RegularExpressions;

namespace Bellelin.TVBoot.SDK.Model
{
    public class InvalidateCachedEntryRegex
    {
        public virtual Regex Pattern { get; set; }
    }
}
