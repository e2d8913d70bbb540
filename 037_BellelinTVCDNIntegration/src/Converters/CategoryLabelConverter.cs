/*
 * Joins category names into one comma-separated label, stripping a leading "C." from each, e.g.
 * ["C.Drama", "News"] gives "Drama, News"; a null or empty list gives null.
 */
namespace Bellelin.TV.CDNIntegration.Converters
{
	using Core.Conversion;
	using System.Collections.Generic;
	using System.Linq;

	public class CategoryLabelConverter
		: IConverter<IList<string>, string>
	{
		string IConverter<IList<string>, string>.Convert(IList<string> categories)
		{
			var result = (categories != null && categories.Any())
				? categories
					.Select(c => c?.StartsWith(@"C.") == true ? c.Substring(2) : c)
				: null;

			return result?.Aggregate((total, next) => total += ", " + next);
		}
	}
}
