using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
    /// <summary>
    /// Configuration Service
    /// Encapsulates configuration settings of a certain account
    /// </summary>
    public interface IConfigurationService
    {
        /// <summary>
        /// Gets builds a localized(NL/FR) list of servers
        /// Servers with destination TWC should be skipped
        /// </summary>
        /// <returns>The retrieved servers.</returns>
        Task<IGetServerListResult> GetServerList();

        /// <summary>
        /// Gets the account configuration settings for a certain customer
        /// </summary>
        /// <returns>The retrieved account configuration settings.</returns>
        Task<IGetAccountConfigurationSettingsResult> GetAccountConfigurationSettings();
    }

    /// <summary>
    /// The result of retrieving the configured servers.
    /// </summary>
    public interface IGetServerListResult
    {
        /// <summary>
        /// The available servers
        /// </summary>
        ICollection<Server> Servers { get; set; }
    }
    /// <summary>
    /// The result of retrieving the consolidated account configuration
    /// </summary>
    public interface IGetAccountConfigurationSettingsResult 
       : IServiceResult
    {
        /// <summary>
        /// BTA configurations
        /// </summary>
        BTAConfigurationSettings AccountConfigurationSettings { get; }
    }
}
