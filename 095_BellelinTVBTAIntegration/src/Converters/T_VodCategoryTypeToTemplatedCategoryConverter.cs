/*
 * Wraps the category produced by the injected converter in a TemplatedCategory that also carries
 * the name of the category's highest-priority client UI layout.
 */
namespace Bellelin.TV.BTAIntegration.Converters
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.TV.VODCatalog.API;
    using System;
    using System.Linq;

    public class T_VodCategoryTypeToTemplatedCategoryConverter : IConverter<Tuple<T_VodCategoryType, string>, ICategory>
    {
        protected virtual IConverter<Tuple<T_VodCategoryType, string>, ICategory> VODCategoryTypeToVODCatalogCategoryConverter { get; }

        public T_VodCategoryTypeToTemplatedCategoryConverter( IConverter<Tuple<T_VodCategoryType, string>, ICategory> vodCategoryTypeToVODCatalogCategoryConverter)
        {
            VODCategoryTypeToVODCatalogCategoryConverter = vodCategoryTypeToVODCatalogCategoryConverter ?? throw new ArgumentNullException(nameof(vodCategoryTypeToVODCatalogCategoryConverter));
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reached only through IConverter.
        /// A null tuple or a null inner result gives null.
        /// </summary>
        ICategory IConverter<Tuple<T_VodCategoryType, string>, ICategory>.Convert(Tuple<T_VodCategoryType, string> source)
        {
            if (source == null)
            {
                return null;
            }

            ICategory category = this.VODCategoryTypeToVODCatalogCategoryConverter.Convert(source);

            var layouts = source?.Item1?.ClientUiLayouts;

            if(category == null)
            {
                return null;
            }

            return new TemplatedCategory(category)
            {

                UILayoutName = layouts?.OrderByDescending(x => x.Priority).FirstOrDefault()?.Name
            };
        }
    }
}
