/*
 * Reads the free rental credit limit from the VOD catalogue section of the boot configuration
 * settings that the base class retrieves. The value is exposed through a cancellable and a
 * parameterless provider interface.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Providers.Renting
{
    public class FreeRentalCreditLimitProvider : BaseBootProvider, IValueProvider<double>, Bellelin.Core.Providers.IValueProvider<Task<double>>
    {
        public FreeRentalCreditLimitProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
        {
        }

        protected virtual async Task<double> GetValue(CancellationToken? token)
        {
            var response = await GetBootConfigurationSettings(token).ConfigureAwait(false);
            // The setting is returned as stored, with no default or range applied here.
            var result = response.VodCatalogConfigSettings.FreeRentalCreditLimit;
            return result;
        }

        Task<double> IValueProvider<double>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<double> Bellelin.Core.Providers.IValueProvider<Task<double>>.GetValue()
        {
            // The parameterless interface has no token, so it passes null.
            return GetValue(null);
        }
    }
}
