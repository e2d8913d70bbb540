using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.GracePeriod
{
    /// <summary>
    /// Provides the parental control grace period (how long the lock stays off after the PIN was
    /// entered) from the boot configuration's ParentalControlGracePeriodInSeconds. A missing value
    /// gives TimeSpan.Zero.
    /// </summary>
    public class BootGracePeriodProvider : IValueProvider<TimeSpan>
    {
        public BootGracePeriodProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
        {
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
        }

        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        public virtual async Task<TimeSpan> GetValue(CancellationToken? token = null)
        {
            var settings = await BootConfigurationSettingsService.GetBootConfigurationSettings(token).ConfigureAwait(false);
            var seconds = settings?.ApplicationBehaviourConfigSettings?.ParentalControlGracePeriodInSeconds;

            return seconds.HasValue ? TimeSpan.FromSeconds(seconds.Value) : TimeSpan.Zero;
        }

        Task<TimeSpan> Bellelin.Core.Providers.IValueProvider<Task<TimeSpan>>.GetValue() => GetValue();
    }
}
