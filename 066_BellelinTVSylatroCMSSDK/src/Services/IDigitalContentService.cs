/*
 * Declares asynchronous fetches of a scheduler and of a node, each taking a request and an
 * optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    public interface IDigitalContentService
    {
        Task<GetSchedulerResponse> GetScheduler(GetSchedulerRequest request, CancellationToken? token = null);

        Task<GetNodeResponse> GetNode(GetNodeRequest request, CancellationToken? token = null);
    }
}
