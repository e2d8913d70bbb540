/*
 * Supplies INte2HubService implementations around one abstract base. A bridging class forwards to
 * a concrete Nte2HubService, and a decorating class forwards to any INte2HubService. An
 * intervening subclass runs the call through Intervention.TryPerformOperationWithIntervention with
 * an optional handler. All of them implement the same interface, so they can be nested inside one
 * another.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseNte2HubService : INte2HubService
    {
        /// <summary>
        /// Unlike the rental, DRM and swimlane bases, this abstract method is public. A subclass's
        /// override is therefore callable on a class reference as well as through the explicit
        /// interface member below.
        /// </summary>
        public abstract Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters);

        Task<GetNte2HubResult> INte2HubService.GetNte2Hub(GetNte2HubRequestParameters requestParameters)
        {
            return GetNte2Hub(requestParameters);
        }

    }

    #region Bridging version

    public class BridgingNte2HubService : BaseNte2HubService
    {
        public BridgingNte2HubService(Nte2HubService bridgedNte2HubService)
        {
            BridgedNte2HubService = bridgedNte2HubService ?? throw new ArgumentNullException(nameof(bridgedNte2HubService));
        }

        protected virtual Nte2HubService BridgedNte2HubService { get; }

        public override Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters)
        {
            return BridgedNte2HubService.GetNte2Hub(requestParameters);
        }
    }

    #endregion

    #region Decorating version
    public class DecoratingNte2HubService : BaseNte2HubService, IDecoratorPattern<INte2HubService>
    {
        public DecoratingNte2HubService(INte2HubService decoratedObject)
        {
            // Null is rejected because GetNte2Hub dereferences the wrapped service without
            // checking.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        public override Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters)
        {
            return DecoratedObject.GetNte2Hub(requestParameters);
        }

        protected virtual INte2HubService DecoratedObject { get; }

        INte2HubService IDecoratorPattern<INte2HubService>.DecoratedObject
        {
            get { return DecoratedObject; }
        }
    }
    #endregion

    #region Intervening version
    public class InterveningNte2HubService : DecoratingNte2HubService
    {
        public InterveningNte2HubService(INte2HubService decoratedObject
                                                , IInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult> getNte2HubHandler = null)
            : base(decoratedObject)
        {
            // This may stay null; it is handed as is to TryPerformOperationWithIntervention on
            // every call.
            GetNte2HubHandler = getNte2HubHandler;
        }
        protected virtual IInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult> GetNte2HubHandler { get; }

        /// <summary>
        /// Replaces the decorating forward rather than wrapping it. base.GetNte2Hub is never
        /// called, and the adapted delegate targets the wrapped service's interface method
        /// directly.
        /// </summary>
        public override Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetNte2HubHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedObject.GetNte2Hub));
        }
    }
    #endregion
}
