using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Model
{
    using Bellelin.TV.DataModel;

    /// <summary>
    /// Gives access to the top-level VOD categories and to single categories looked up by id.
    /// </summary>
    public interface IRootCategoriesProvider
    {
        /// <summary>
        /// Gets the categories.
        /// </summary>
        /// <returns>Collection of root categories</returns>
        Task<ICollection<ICategory>> GetRootCategories();

        /// <summary>
        /// Gets one category by its id.
        /// </summary>
        Task<ICategory> GetCategory(string id);
    }
}
