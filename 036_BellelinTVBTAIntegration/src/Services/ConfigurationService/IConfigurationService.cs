/*
 * Asynchronously fetches the account configuration settings and the server list, each wrapped in
 * its own result type.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
    public interface IConfigurationService
    {
        /// <returns>AccountConfigurationSettings</returns>
        Task<IGetAccountConfigurationSettingsResult> GetAccountConfigurationSettings();

        /// <returns>ServerList</returns>
        Task<IGetServerListResult> GetServerList();
    }
}
