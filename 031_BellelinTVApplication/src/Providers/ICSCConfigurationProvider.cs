/*
 * Asynchronously supplies the ConcurrentStreamingConfigurationSettings.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public interface ICSCConfigurationProvider
    {
        Task<ConcurrentStreamingConfigurationSettings> GetConfiguration();
    }
}
