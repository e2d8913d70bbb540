/*
 * Implements IDigitalContentService explicitly and forwards both calls to protected abstract
 * methods. Subclasses supply the behaviour, and outside code reaches these methods only through
 * the interface.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using System.Threading;
    using System.Threading.Tasks;

    abstract class BaseDigitalContentService : IDigitalContentService
    {
        Task<GetSchedulerResponse> IDigitalContentService.GetScheduler(GetSchedulerRequest request, CancellationToken? token)
        {
            return GetScheduler(request, token);
        }

        Task<GetNodeResponse> IDigitalContentService.GetNode(GetNodeRequest request, CancellationToken? token)
        {
            return GetNode(request, token);
        }

        protected abstract Task<GetNodeResponse> GetNode(GetNodeRequest request, CancellationToken? token);

        protected abstract Task<GetSchedulerResponse> GetScheduler(GetSchedulerRequest request, CancellationToken? token);
    }
}
