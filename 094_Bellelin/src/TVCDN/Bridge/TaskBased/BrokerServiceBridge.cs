/*
 * Adapts the SDK's task-based BrokerService to the IBrokerService abstraction. Each call is
 * forwarded to the instance given at construction, with the name and token unchanged. The class is
 * internal, so outside code reaches it only as a BaseBrokerService or an IBrokerService.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;
using Bellelin.TVCDN.SDK.Services.Broker.TaskBased;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    internal class BrokerServiceBridge : BaseBrokerService
    {
        private readonly BrokerService _BridgedService;

        public BrokerServiceBridge(BrokerService serviceToBridge)
        {
            _BridgedService = serviceToBridge ?? throw new ArgumentNullException(nameof(serviceToBridge));
        }

        protected override Task<IResult<string>> GetBrokerDocument(string name, CancellationToken? token)
        {
            return _BridgedService.GetBrokerDocument(name, token);
        }
        protected override Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(CancellationToken? token)
        {
            return _BridgedService.GetAvailableBrokerVersions(token);
        }
    }
}
