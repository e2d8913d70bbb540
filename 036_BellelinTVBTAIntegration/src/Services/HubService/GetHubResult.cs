using Bellelin.BTA.Services;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Services.HubService
{
    /// <summary>
    /// Result of GetHub
    /// </summary>
    public class GetHubResult : BaseBTAServiceResult
    {
        /// <summary>
        /// Hub data
        /// </summary>
        public HubData HubData { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="res"></param>
        public GetHubResult(BTABaseHttpResponse res) : base(res)
        {
        }
    }

}
