/*
 * Exposes the AppRating base Uri, read from the boot configuration settings, through two provider
 * interfaces that both forward to one overridable asynchronous lookup.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.Configuration
{
    /// <summary>
    /// Boot Configuration that provides the base Uri to be used by the AppRating package
    /// </summary>
    public class AppRatingConfigurationProvider : BaseBootProvider, IUriProvider
    {
        public AppRatingConfigurationProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
        {
        }

        protected virtual async Task<Uri> GetValue(CancellationToken? token = null)
        {
            var bootConfigurationSettings = await GetBootConfigurationSettings(token).ConfigureAwait(false);

            // Returns null rather than throwing when the settings carry no AppRating section, so
            // callers of either interface must handle a null Uri.
            return bootConfigurationSettings.AppRatingConfigSettings?.AppRatingBaseUri;
        }

        #region Interface implementations

        Task<Uri> Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        /// <summary>
        /// The parameterless form passes no token, so the lookup runs with a null token.
        /// </summary>
        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue()
        {
            return GetValue();
        }

        #endregion
    }
}
