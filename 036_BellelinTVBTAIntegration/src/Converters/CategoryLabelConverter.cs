/*
 * Joins a list of category names into one comma-separated label, dropping a leading "C." prefix
 * from each name.
 */
using System;
using Bellelin.Core.Conversion;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class CategoryLabelConverter : IConverter<IList<string>, string>
    {
        string IConverter<IList<string>, string>.Convert(IList<string> categories)
        {
            // For example, "C.Drama" and "News" become "Drama, News". Null entries pass through
            // unchanged.
            var processed = categories?.Select(c => c?.StartsWith("C.") ?? false ? c.Substring(2) : c);
            // A null or empty list gives null rather than an empty string.
            return processed == null || !processed.Any() ? null : processed.Aggregate((total, next) => { return total += ", " + next; });
        }
    }
}
