/*
 * Turns a list of category codes into one comma-separated label, dropping a leading "C." from each
 * entry; one shared instance is exposed.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.CDNIntegration.Converters
{
    public class CategoryLabelConverter : BaseConverter<IList<string>, string>
	{
		private CategoryLabelConverter()
		{
		}

		protected override string Convert(IList<string> categories)
        {
			// Example: ["C.Sport", "News"] gives "Sport, News"; a null or empty list gives null.
			var categoryNames = categories != null && categories.Any() ?
				categories.Select(c => c?.StartsWith("C.") == true ? c.Substring(2) : c) :
				null;

			return categoryNames?.Aggregate((total, next) => total += (", " + next));
        }
		
		public static readonly CategoryLabelConverter Instance = new CategoryLabelConverter();
    }
}
