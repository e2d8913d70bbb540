using System;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides the <see cref="Uri"/> of a channel's streaming resource.
    /// </summary>
    public class LiveStreamingUrlProvider : IValueProvider<string, Uri>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="LiveStreamingUrlProvider"/> class.
        /// </summary>
        /// <param name="bootConfigurationSettingsService">The <see cref="IBootConfigurationSettingsService"/>.</param>
        public LiveStreamingUrlProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        /// <summary>
        /// The <see cref="IBootConfigurationSettingsService"/>.
        /// </summary>
        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        /// <summary>
        /// Gets the <see cref="Uri"/> of a channel's streaming resource.
        /// </summary>
        /// <param name="input">The channel Id.</param>
        /// <returns>The <see cref="Uri"/> matching the <paramref name="input"/> channel Id.</returns>
        protected virtual async Task<Uri> GetValue(string input, CancellationToken? token)
        {

            // The token is not passed to the settings service, so the fetch runs to completion
            // even if cancellation is requested.
            var bootConfigurationSettings = await BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);
            // Each step is null-conditional, so missing settings, no matching channel Id or no
            // "OTT" resource all yield a null Uri instead of throwing. The first match wins when
            // Ids or resource types repeat, and the comparisons are case-sensitive.
            return bootConfigurationSettings?.LiveStreamingConfigSettings?.Channels?.FirstOrDefault(c => c.Id == input)      ///< Channel
                                            ?.StreamResources?.FirstOrDefault(s => s.Type == "OTT")                         ///< Stream Resource endpoint
                                            ?.Url;                                                                          ///< Stream Resource URL
        }

        Task<Uri> IValueProvider<string, Uri>.GetValue(string input, CancellationToken? token) => GetValue(input, token);

        /// <summary>
        /// The token-less interface form forwards with a null token to the same lookup.
        /// </summary>
        Task<Uri> Bellelin.Core.Providers.IValueProvider<string, Task<Uri>>.GetValue(string input) => GetValue(input, null);
    }
}
