/*
 * A service result that carries the account's BTA configuration settings alongside the common
 * service result members.
 */
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Services;

namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
    public interface
        IGetAccountConfigurationSettingsResult : IServiceResult
    {
        BTAConfigurationSettings AccountConfigurationSettings { get; }
    }
}
