/*
 * Returns the ids of the root categories configured for a segment. Both interface forms of
 * GetValue lead to one protected method, which awaits the boot configuration settings service and
 * filters the root categories it reports.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Providers
{
	public class RootCategoriesProvider : Bellelin.Core.Providers.TaskBased.IValueProvider<Segment, IEnumerable<string>>,
		Bellelin.Core.Providers.IValueProvider<Segment, Task<IEnumerable<string>>>
    {
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

        public RootCategoriesProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        /// <summary>
        /// Both explicit interface implementations forward to the same virtual method, so an
        /// override of it changes the result for either interface.
        /// </summary>
        Task<IEnumerable<string>> Bellelin.Core.Providers.TaskBased.IValueProvider<Segment, IEnumerable<string>>.GetValue(Segment input, CancellationToken? token) => GetValue(input, token);

        Task<IEnumerable<string>> Bellelin.Core.Providers.IValueProvider<Segment, Task<IEnumerable<string>>>.GetValue(Segment input) => GetValue(input);

        protected virtual async Task<IEnumerable<string>> GetValue(Segment input, CancellationToken? token = null)
        {
            var bootConfigSettings = await _BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);

            // If the VOD catalog settings, root category settings or root category list is null,
            // the null-conditional chain yields null rather than an empty sequence. Filtering is
            // deferred until the caller enumerates. For example, a category whose Segments hold
            // "a" and "b" is kept for input value "b", and its Id is returned.
            var rootCategories = bootConfigSettings.VodCatalogConfigSettings?
                .RootCategoriesConfigSettings?.RootCategories?
                .Where(c => (c.Segments.Contains(input.Value)))
                .Select(c => c.Id);

            return rootCategories;
        }
	}
}
