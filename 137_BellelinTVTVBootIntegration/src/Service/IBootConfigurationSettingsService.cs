/*
 * Single async entry point that fetches boot configuration settings.
 */
using Bellelin.TV.TVBootIntegration.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Service
{
    public interface IBootConfigurationSettingsService
    {
        /// <summary>
        /// The token is nullable and defaults to null, so callers may omit it.
        /// </summary>
        Task<BootConfigurationSettings> GetBootConfigurationSettings(CancellationToken? cancellationToken = null);
    }
}
