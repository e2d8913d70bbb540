/*
 * Async lookups for a minimum version, a PVR playout flag and a maximum airing time in seconds.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public interface ISettingsProvider
    {
        Task<string> MinimumVersion();
        Task<bool> GetIsPvrPlayoutEnabled();
        Task<int> GetMaximumAiringTimeInSeconds();
    }
}
