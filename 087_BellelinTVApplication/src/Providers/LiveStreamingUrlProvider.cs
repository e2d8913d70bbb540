/*
 * Resolves a channel identifier to its streaming address by loading the boot configuration
 * settings and searching their live streaming channels. Both interfaces route into one protected
 * GetValue, and the Core one passes a null token.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Providers
{
    public class LiveStreamingUrlProvider : IValueProvider<string, Uri>, Bellelin.Core.Providers.IValueProvider<string, Task<Uri>>
    {
        public LiveStreamingUrlProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        #region IValueProvider<string, Task<Uri>>

        Task<Uri> IValueProvider<string, Uri>.GetValue(string input, CancellationToken? token)
        {
            return GetValue(input, token);
        }

        Task<Uri> Bellelin.Core.Providers.IValueProvider<string, Task<Uri>>.GetValue(string input)
        {
            return GetValue(input, null);
        }

        #endregion

        protected virtual async Task<Uri> GetValue(string input, CancellationToken? token)
        {
            var bootConfigurationSettings = await BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);

            // The first channel whose Id equals the input by ordinal string comparison wins, and
            // any null along the settings chain gives a null channel.
            var liveStreamingChannel = bootConfigurationSettings?.LiveStreamingConfigSettings?.Channels?.FirstOrDefault(c => c.Id == input);

            // Only a stream resource whose Type is exactly "OTT" counts. With no matching resource
            // or channel the result is null, not an exception.
            return liveStreamingChannel?.StreamResources?.FirstOrDefault(s => s.Type == "OTT")?.Url;
        }
    }
}
