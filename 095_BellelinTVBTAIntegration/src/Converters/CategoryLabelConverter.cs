/*
 * Turns a list of category names into one comma-separated label, dropping a leading "C." from each
 * name; for example ["C.Sports", "News"] becomes "Sports, News".
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

using Bellelin.Core.Conversion;


namespace Bellelin.TV.BTAIntegration.Converters
{
    public class CategoryLabelConverter : IConverter<IList<string>, string>
    {

        string IConverter<IList<string>, string>.Convert(IList<string> categories)
        {
            var labels = categories?.Select(c => c?.StartsWith("C.") == true ? c.Substring(2) : c);
            // Joins with ", "; an empty or null list returns null.
            return labels ?.DefaultIfEmpty().Aggregate((total, next) => total += $", {next}");
        }
    }
}
