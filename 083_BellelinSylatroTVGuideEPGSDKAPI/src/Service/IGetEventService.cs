/*
 * Async contract for fetching events. GetEvent takes a RequestModel and an optional
 * CancellationToken, which is null when none is passed.
 */
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service
{
    public interface IGetEventService
    {
        Task<IResponseModel> GetEvent(RequestModel requestModel, CancellationToken? cancellationToken = null);
    }
}
