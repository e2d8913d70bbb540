using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Despite the class name, the address comes from the BTA section's programme-guide base, so it
    /// changes whenever that setting changes.
    /// </summary>
    public class CDNUriProvider : BaseBootProvider, Bellelin.Core.IUriProvider, Bellelin.Core.Providers.TaskBased.IUriProvider, Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>, Bellelin.Core.Providers.IValueProvider<Task<Uri>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CDNUriProvider"/> class.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">The boot configuration file retriever</param>
        public CDNUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService) { }

        /// <summary>
        /// Gets the CDN URI.
        /// </summary>
        /// <param name="token">An optional cancellationToken</param>
        /// <returns>The URI for the CDN</returns>
        protected virtual async Task<Uri> GetValue(CancellationToken? token)
        {
            var bootConfigSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);
            return bootConfigSettings.BTAConfigSettings.BTAEpgBaseUri;
        }

        /// <summary>
        /// GetUri and the parameterless GetValue pass a null token, so they cannot be cancelled.
        /// </summary>
        Task<Uri> Bellelin.Core.IUriProvider.GetUri() => GetValue(null);

        Task<Uri> Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>.GetValue(CancellationToken? token) => GetValue(token);

        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue() => GetValue(null);
    }
}
