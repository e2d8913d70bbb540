/*
 * Converts between a comma-separated string of MIME type names and a collection of known MimeType
 * values.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class MimeTypeConverter : IConverter<string, ICollection<MimeType>>, IConverter<ICollection<MimeType>, string>
    {
        ICollection<MimeType> IConverter<string, ICollection<MimeType>>.Convert(string source)
        {
            // Null or empty input gives null, not an empty collection.
            if (string.IsNullOrEmpty(source))
            {
                return null;
            }

            // Each piece must equal a known name exactly, with no trimming; an unknown name
            // becomes a null entry instead of being dropped.
            return source.Split(',')
                         .Select(mimeType => MimeType.Values.FirstOrDefault(v => v.Name == mimeType))
                         .ToList();
        }

        string IConverter<ICollection<MimeType>, string>.Convert(ICollection<MimeType> source)
        {
            // Joins the names with bare commas, the inverse of the split above for known names.
            return string.Join(",", source.Select(x => x.Name));
        }
    }
}
