using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Media;
using Bellelin.TV.Services;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// The Hub service consumes the EPGCDN to obtain a list of configured hub rows to show as sections on the Home screen. This list will in turn be used to get the associated swimlane layouts.
    /// </summary>
    public interface IHubService
    {
        /// <summary>
        /// Gets the hub layout
        /// </summary>
        /// <param name="screenType">The type of screen that is consuming this method</param>
        /// <returns>The hub layout for the given customer and screen type</returns>
        Task<HubService.GetHubResult> GetHub(ScreenType screenType);
    }
}
