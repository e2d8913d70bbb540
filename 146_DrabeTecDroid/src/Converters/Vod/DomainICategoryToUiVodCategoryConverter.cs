/*
 * Maps a VOD catalog category to a UI category and chooses where selecting it navigates. Non-leaf
 * categories lead to subcategories. Leaf categories lead to episodes when the category is a
 * TemplatedCategory whose layout name is exactly "Series_1"; otherwise they lead to movies.
 */
using System.Linq;
using Bellelin.Core.Conversion;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.BTAIntegration.Model;

namespace DrabeTec.Droid.Converters.Vod
{
	public class DomainICategoryToUiVodCategoryConverter : IConverter<ICategory, VodCategory>
	{
		VodCategory IConverter<ICategory, VodCategory>.Convert(ICategory category) => Convert(category);

		protected virtual VodCategory Convert(ICategory category)
		{
			var navigationTarget = VodNavigationTarget.Subcategories;
			// The category must not be null, because IsLeaf is read without a null check.
			if (category.IsLeaf)
			{
				var templatedCategory = ConvertToTemplatedCategory(category);
				// The comparison is ordinal and case-sensitive, so a layout named "series_1" falls
				// through to Movies.
				if (templatedCategory?.UILayoutName != null && templatedCategory.UILayoutName.Equals("Series_1"))
				{
					navigationTarget = VodNavigationTarget.Episodes;
				}
				else
				{
					navigationTarget = VodNavigationTarget.Movies;
				}
			}

			return new VodCategory
			{
				Id = category.Id,
				DisplayName = category.Title,
				ThumbnailUrl = category.Posters?.FirstOrDefault()?.Url.AbsoluteUri,
				NavigationTarget = navigationTarget
			};
		}

		private TemplatedCategory ConvertToTemplatedCategory(ICategory cat)
		{
			// Any category that is not a TemplatedCategory yields null, which sends leaf
			// categories to Movies.
			return cat as TemplatedCategory ?? null;
		}
	}
}
