/*
 * Exposes asynchronous lookups for the minimum version, the PVR playout flag and the maximum
 * airing time.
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
