/*
 * Satisfies the root-category interface with fixed empty answers. Every lookup yields a null
 * category whatever the id, and root categories come back as a new empty list on each call.
 */
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.TVBootIntegration.Service;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BootRootCategoriesProvider : BaseBootProvider, IRootCategoriesProvider
    {
        public BootRootCategoriesProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)  : base(bootConfigurationSettingsService){
        }

        public Task<ICategory> GetCategory(string id)
        {
            return Task.FromResult((ICategory)null);
        }

        public Task<ICollection<ICategory>> GetRootCategories()
        {
            return Task.FromResult((ICollection<ICategory>)new List<ICategory>());
        }
    }
}
