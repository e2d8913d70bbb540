/*
 * Holds the Regex a CachePolicy carries as RequestUriMatchRegex.
 */
using System.Text.RegularExpressions;

namespace Bellelin.TVBoot.SDK.Model
{
    public class RequestUriMatchRegex
    {
        public virtual Regex Pattern { get; set; }
    }
}
