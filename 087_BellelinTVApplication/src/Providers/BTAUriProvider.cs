using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Gives the BTA base address from the boot configuration's BTA section.
    /// </summary>
    public class BTAUriProvider : BaseBootProvider, IValueProvider<Uri>, Bellelin.Core.Providers.IValueProvider<Task<Uri>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BTAUriProvider"/> class.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">The boot configuration file retriever</param>
        public BTAUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService) { }

        /// <summary>
        /// Gets the value for the BTA base.
        /// </summary>
        /// <param name="token">An optional cancellationToken</param>
        /// <returns>The value of the BTA base</returns>
        protected virtual async Task<Uri> GetValue(CancellationToken? token)
        {
            var bootConfigSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);
            // Assumes the BTA section is present; a missing section throws NullReferenceException
            // here.
            return bootConfigSettings.BTAConfigSettings.BTABaseUri;
        }

        Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token) => GetValue(token);

        /// <summary>
        /// Called without a token, so this read cannot be cancelled.
        /// </summary>
        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue() => GetValue(null);
    }
}
