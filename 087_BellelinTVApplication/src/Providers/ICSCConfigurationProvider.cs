/*
 * Supplies ConcurrentStreamingConfigurationSettings asynchronously; the TvConfig alias names this
 * same namespace.
 */
namespace Bellelin.TV.Application.Providers
{
    using System.Threading.Tasks;
    using TvConfig = Bellelin.TV.Application.Providers;

    public interface ICSCConfigurationProvider
    {
        Task<TvConfig.ConcurrentStreamingConfigurationSettings> GetConfiguration();
    }
}
