using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.Configuration
{
    /// <summary>
    /// Provides one value read out of the boot configuration: each read loads the settings through
    /// the settings service and hands them to the selector given at construction.
    /// </summary>
    /// <typeparam name="TValue">The type of the value taken from the settings.</typeparam>
    public class ValueFromBootConfigurationProvider<TValue> : BaseBootProvider,
        Bellelin.Core.Providers.TaskBased.IValueProvider<TValue>,
        Bellelin.Core.Providers.IValueProvider<Task<TValue>>
    {
        /// <summary>
        /// Picks the value out of the loaded settings.
        /// </summary>
        protected Func<BootConfigurationSettings, TValue> ValueSelector { get; }

        public ValueFromBootConfigurationProvider(IBootConfigurationSettingsService bootConfigurationSettingsService,
            Func<BootConfigurationSettings, TValue> valueSelector) : base(bootConfigurationSettingsService)
        {
            ValueSelector = valueSelector ?? throw new ArgumentNullException(nameof(valueSelector));
        }

        protected virtual async Task<TValue> GetValue(CancellationToken? cancellationToken)
        {
            var settings = await GetBootConfigurationSettings(cancellationToken).ConfigureAwait(false);
            return ValueSelector(settings);
        }

        Task<TValue> Bellelin.Core.Providers.TaskBased.IValueProvider<TValue>.GetValue(CancellationToken? cancellationToken)
        {
            return GetValue(cancellationToken);
        }

        Task<TValue> Bellelin.Core.Providers.IValueProvider<Task<TValue>>.GetValue()
        {
            return GetValue(null);
        }
    }
}
