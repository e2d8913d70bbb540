/*
 * Decorates an IAutoConfigService so that AutoConfig is routed through an optional intervention
 * handler. The request, the handler, the decorated service's AutoConfig and the token all go to
 * Intervention.TryPerformOperationWithIntervention, whose task is returned.
 */
using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningAutoConfigService : DecoratingAutoConfigService
    {
        /// <summary>
        /// The handler defaults to null and is stored as given, while the base constructor rejects
        /// a null decorated service.
        /// </summary>
        public InterveningAutoConfigService(IAutoConfigService decoratedObject,
                IInterventionHandler<AutoConfigRequestParameters, BTA.Services.TaskBased.AutoConfigResult> autoConfigInterventionHandler = null)
            : base(decoratedObject)
        {
            AutoConfigInterventionHandler = autoConfigInterventionHandler;
        }
        /// <summary>
        /// The property is virtual, so a subclass can supply a handler without passing one to the
        /// constructor.
        /// </summary>
        protected virtual IInterventionHandler<AutoConfigRequestParameters, BTA.Services.TaskBased.AutoConfigResult> AutoConfigInterventionHandler
        {
            get;
        }

        protected override Task<BTA.Services.TaskBased.AutoConfigResult>
            AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, AutoConfigInterventionHandler, DecoratedObject.AutoConfig, cancellationToken);
        }
    }
}
