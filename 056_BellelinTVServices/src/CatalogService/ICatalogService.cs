/*
 * Catalog browsing over categories and rentable items. Root categories, the subcategories of a
 * subscription or of a parent category, and the rentables of a category come back as paged lists,
 * while single items are fetched by string id. Every call takes the content languages as an array
 * and a separate display language.
 */
using System.Threading.Tasks;

using Selberio.Core;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.CatalogService
{
    public interface ICatalogService
    {
        /// <summary>
        /// With the defaults page 1 and pageSize int.MaxValue, one call asks for everything in a
        /// single page.
        /// </summary>
        Task<IGetCategoriesResult> GetRootCategories(Language[] contentLanguages, Language displayLanguage, int page = 1, int pageSize = int.MaxValue);

        Task<IGetCategoriesResult> GetCategories(ISubscription subscription, Language[] contentLanguages, Language displayLanguage, int page = 1, int pageSize = int.MaxValue);

        Task<IGetCategoriesResult> GetCategories(ICategory categoryDataModel, Language[] contentLanguages, Language displayLanguage, int page = 1, int pageSize = int.MaxValue);

        Task<IGetCategoryResult> GetCategory(string id, Language[] contentLanguages, Language displayLanguage);

        Task<IGetRentablesResult> GetRentables(ICategory categoryDataModel, Language[] contentLanguages, Language displayLanguage, int page = 1, int pageSize = int.MaxValue);

        Task<IGetRentableResult> GetRentable(string id, Language[] contentLanguages, Language displayLanguage);
    }
}
