/*
 * Retrieves a hub result asynchronously; the parameterless overload is obsolete, and callers
 * should pass a screen type instead.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services
{
    public interface IHubService
    {
        [System.Obsolete("2018/12/12 deprecated, use GetHub(screenType)")]
        Task<HubService.GetHubResult> GetHub();
        Task<HubService.GetHubResult> GetHub(string screenType);
    }
}
