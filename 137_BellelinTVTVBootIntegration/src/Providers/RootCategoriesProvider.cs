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
    /// <summary>
    /// Value Provider for Root Categories
    /// </summary>
    public class RootCategoriesProvider : Bellelin.Core.Providers.TaskBased.IValueProvider<Segment, IEnumerable<string>>, Bellelin.Core.Providers.IValueProvider<Segment, Task<IEnumerable<string>>>
    {
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

        /// <summary>
        /// Constructor for Root Categories Provider
        /// </summary>
        /// <param name="bootConfigurationSettingsService">The boot configuration settings Service.</param>
        public RootCategoriesProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        /// <summary>
        /// Gets the value
        /// </summary>
        /// <param name="input">The segment.</param>
        /// <param name="token">The cancellation token</param>
        /// <returns>
        /// A task resolving into the value. Returns list of category IDs which belongs to the asked segment.
        /// </returns>
        protected virtual async Task<IEnumerable<string>> GetValue(Segment input, CancellationToken? token = null)
        {
            // The caller's token is not passed on, so the provider never cancels the shared
            // configuration request.
            var bootConfigurationSettings = await _BootConfigurationSettingsService.GetBootConfigurationSettings(null).ConfigureAwait(false);

            // Returns null, not an empty list, when any level of the category configuration is
            // missing; a category is kept when its segments contain the segment value, and a
            // category with null segments throws.
            return bootConfigurationSettings.VodCatalogConfigSettings?.RootCategoriesConfigSettings?.RootCategories?.Where(c => c.Segments.Contains(input.Value)).Select(c => c.Id).ToList();
        }

        /// <summary>
        /// Gets the value
        /// </summary>
        /// <param name="input">The input parameter for the provider</param>
        /// <returns>A <see cref="Task">task</see> resolving into the value. Returns list of category IDs which belongs to the asked segment.</returns>
        Task<IEnumerable<string>> Bellelin.Core.Providers.IValueProvider<Segment, Task<IEnumerable<string>>>.GetValue(Segment input) => GetValue(input);

        /// <summary>
        /// Gets the value
        /// </summary>
        /// <param name="input">The input parameter for the provider</param>
        /// <param name="token">An optional <see cref="CancellationToken">cancellation token</see></param>
        /// <returns>A <see cref="Task">task</see> resolving into the value. Returns list of category IDs which belongs to the asked segment.</returns>
        Task<IEnumerable<string>> Bellelin.Core.Providers.TaskBased.IValueProvider<Segment, IEnumerable<string>>.GetValue(Segment input, CancellationToken? token) => GetValue(input, token);
    }
}
