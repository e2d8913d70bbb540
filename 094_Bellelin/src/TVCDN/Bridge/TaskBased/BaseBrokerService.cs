/*
 * Implements IBrokerService explicitly, so its two calls are not part of the class's public
 * surface. Each call is routed to a protected abstract member that subclasses override. A caller
 * holding the interface gets whatever the most-derived override returns. The name and token pass
 * through unchanged, including a null token.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    public abstract class BaseBrokerService : IBrokerService
    {
        Task<IResult<ResponseGetAvailableBrokerVersions>> IBrokerService.GetAvailableBrokerVersions(CancellationToken? token)
        {
            return GetAvailableBrokerVersions(token);
        }
        Task<IResult<string>> IBrokerService.GetBrokerDocument(string name, CancellationToken? token)
        {
            return GetBrokerDocument(name, token);
        }

        protected abstract Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(CancellationToken? token);

        protected abstract Task<IResult<string>> GetBrokerDocument(string name, CancellationToken? token);
    }
}
