/*
 * Wraps the category produced by an injected converter in a templated category that also names the
 * client UI layout to use.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_VODCategoryTypeToTemplatedCategoryConverter : IConverter<
        Tuple<T_VODCategoryType, string>,
        ICategory>
    {
        protected virtual IConverter<Tuple<T_VODCategoryType, string>, ICategory> VODCategoryTypeToVODCatalogCategoryConverter { get; }

        public T_VODCategoryTypeToTemplatedCategoryConverter(IConverter<Tuple<T_VODCategoryType, string>, ICategory> vodCategoryTypeToVODCatalogCategoryConverter)
        {
            VODCategoryTypeToVODCatalogCategoryConverter = vodCategoryTypeToVODCatalogCategoryConverter ?? throw new ArgumentNullException(nameof(vodCategoryTypeToVODCatalogCategoryConverter));
        }

        ICategory IConverter<Tuple<T_VODCategoryType, string>, ICategory>.Convert(Tuple<T_VODCategoryType, string> source)
        {
            if (source == null) return null;

            var category = VODCategoryTypeToVODCatalogCategoryConverter.Convert(source);
            var uiLayouts = source?.Item1?.ClientUiLayouts;
            // A null result from the inner converter yields null rather than a templated category
            // around nothing.
            if (category == null) return null;

            var templatedCategory = new TemplatedCategory(category)
            {
                UILayoutName = uiLayouts?.OrderByDescending(x => x.Priority).FirstOrDefault()?.Name,
            };
            return templatedCategory;
        }
    }
}
