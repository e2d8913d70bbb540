/*
 * Decorator that runs each broker call through a flow-context-aware intervention helper. Each
 * operation is paired with its own handler, supplied at construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    public class InterveningBrokerService : BaseDecoratingBrokerService
    {
        public InterveningBrokerService(IBrokerService decoratedObject,
                                        IParameterlessInterventionHandler<IResult<ResponseGetAvailableBrokerVersions>> getAvailableBrokerVersionsInterventionHandler,
                                        IInterventionHandler<string, IResult<string>> getBrokerDocumentInterventionHandler)
            : base(decoratedObject)
        {
            // Both handlers are required, so a null handler fails construction rather than the
            // first call.
            GetAvailableBrokerVersionsInterventionHandler = getAvailableBrokerVersionsInterventionHandler ?? throw new ArgumentNullException(nameof(getAvailableBrokerVersionsInterventionHandler));
            GetBrokerDocumentInterventionHandler = getBrokerDocumentInterventionHandler ?? throw new ArgumentNullException(nameof(getBrokerDocumentInterventionHandler));
        }

        protected virtual IParameterlessInterventionHandler<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersionsInterventionHandler { get; }
        protected virtual IInterventionHandler<string, IResult<string>> GetBrokerDocumentInterventionHandler { get; }

        protected override Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(CancellationToken? token)
        {
            // The base method, which forwards to the decorated service, is passed as a delegate
            // along with the handler and token. This method itself never calls the decorated
            // service directly.
            return Intervention.PerformOperationWithIntervention(GetAvailableBrokerVersionsInterventionHandler, base.GetAvailableBrokerVersions, token);
        }

        protected override Task<IResult<string>> GetBrokerDocument(string name, CancellationToken? token)
        {
            // Same pattern, with the document name added as the handler's string input; the result
            // type is IResult of string.
            return Intervention.PerformOperationWithIntervention(name, GetBrokerDocumentInterventionHandler, base.GetBrokerDocument, token);
        }
    }
}
