/*
 * Fetches the root categories, or a single category by id, both asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public interface IRootCategoriesProvider
    {
        Task<ICollection<ICategory>> GetRootCategories();

        Task<ICategory> GetCategory(string id);
    }
}
