/*
 * Contract shared by the SDK bridge and its decorators. It has two asynchronous broker calls, and
 * each takes an optional cancellation token that defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    public interface IBrokerService
    {
        Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(CancellationToken? token = default);

        Task<IResult<string>> GetBrokerDocument(string name, CancellationToken? token = default);
    }
}
