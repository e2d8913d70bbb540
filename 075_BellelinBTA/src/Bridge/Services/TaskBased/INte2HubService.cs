using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Returns the backend's HTML for the hub; the token is optional.
    /// </summary>
    public interface INte2HubService
    {
        /// <summary>
        /// Gets html of Nte 2 Hub
        /// </summary>
        /// <param name="requestParameters">A <see cref="GetNte2HubRequestParameters"/> defining the request parameters.</param>
        Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters,
                                          CancellationToken? cancellationToken = null);
    } 
}
