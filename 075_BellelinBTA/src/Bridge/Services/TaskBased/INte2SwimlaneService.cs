using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Returns the backend's HTML for the swimlane; the token is optional.
    /// </summary>
    public interface INte2SwimlaneService
    {
        /// <summary>
        /// Gets html of Nte 2 Swimlane
        /// </summary>
        /// <param name="requestParameters">A <see cref="GetNte2SwimlaneRequestParameters"/> defining the request parameters.</param>
        Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters,
                                                    CancellationToken? cancellationToken = null);
    }
}
