/*
 * A root categories provider that returns nothing: a category lookup always yields null and the
 * root list is always empty. Both are returned as already completed tasks. Nothing is read from
 * the boot settings held by the base class.
 */
using System.Collections.Generic;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.TVBootIntegration.Service;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BootRootCategoriesProvider : BaseBootProvider, IRootCategoriesProvider
    {
        public BootRootCategoriesProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
        {
        }

        public Task<ICategory> GetCategory(string id)
        {
            // Any id, including null, yields a null category.
            return Task.FromResult((ICategory)null);
        }

        public Task<ICollection<ICategory>> GetRootCategories()
        {
            // A new list is created on each call, so a caller changing it does not affect other
            // callers.
            return Task.FromResult<ICollection<ICategory>>(new List<ICategory>());
        }
    }
}
