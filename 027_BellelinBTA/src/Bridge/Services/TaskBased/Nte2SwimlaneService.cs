/*
 * Wraps INte2SwimlaneService in the same three layers as the DRM and hub services: bridging to a
 * concrete Nte2SwimlaneService, decorating any INte2SwimlaneService with straight forwarding, and
 * intervening through Intervention.TryPerformOperationWithIntervention with an optional handler.
 * The abstract base routes the explicit interface member to a protected abstract method. Each
 * layer changes behaviour only by overriding that method.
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
    public abstract class BaseNte2SwimlaneService : INte2SwimlaneService
    {
        #region Implementation of INte2SwimlaneService

        protected abstract Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters);

        Task<GetNte2SwimlaneResult> INte2SwimlaneService.GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters)
        {
            return GetNte2Swimlane(requestParameters);
        }
        #endregion
    }

    #region Bridging version
    public class BridgingNte2SwimlaneService : BaseNte2SwimlaneService
    {
        public BridgingNte2SwimlaneService(Nte2SwimlaneService bridgedDeviceRegistrationService)
        {
            // The parameter is null-checked once here, and GetNte2Swimlane relies on it being set.
            BridgedNte2SwimlaneService = bridgedDeviceRegistrationService ?? throw new ArgumentNullException(nameof(bridgedDeviceRegistrationService));
        }

        protected virtual Nte2SwimlaneService BridgedNte2SwimlaneService { get; }

        protected override Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters)
        {
            return BridgedNte2SwimlaneService.GetNte2Swimlane(requestParameters);
        }
    }
    #endregion

    #region Decorating version
    public class DecoratingNte2SwimlaneService : BaseNte2SwimlaneService, IDecoratorPattern<INte2SwimlaneService>
    {
        public DecoratingNte2SwimlaneService(INte2SwimlaneService swimlaneServiceToDecorate)
        {
            DecoratedObject = swimlaneServiceToDecorate ?? throw new ArgumentNullException(nameof(swimlaneServiceToDecorate));
        }

        /// <summary>
        /// Virtual, and read by the intervening subclass on every call, so overriding it redirects
        /// both plain and intervened calls.
        /// </summary>
        protected virtual INte2SwimlaneService DecoratedObject { get; }

        protected override Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters)
        {
            return DecoratedObject.GetNte2Swimlane(requestParameters);
        }

        /// <summary>
        /// Explicit, so only IDecoratorPattern callers see the wrapped service. It returns the
        /// virtual property, so overrides show here too.
        /// </summary>
        INte2SwimlaneService IDecoratorPattern<INte2SwimlaneService>.DecoratedObject
        {
            get { return DecoratedObject; }
        }
    }
    #endregion

    #region Intervening version
    public class InterveningNte2SwimlaneService : DecoratingNte2SwimlaneService
    {
        /// <summary>
        /// The handler is optional. Leaving it null still routes the call through
        /// TryPerformOperationWithIntervention rather than the plain forward.
        /// </summary>
        public InterveningNte2SwimlaneService(INte2SwimlaneService objectToDecorate
                                                , IInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult> getNte2SwimlaneHandler = null)
            : base(objectToDecorate)
        {
            GetNte2SwimlaneHandler = getNte2SwimlaneHandler;
        }
        protected virtual IInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult> GetNte2SwimlaneHandler { get; }

        /// <summary>
        /// The adapted delegate is built from DecoratedObject at call time, and
        /// base.GetNte2Swimlane is not invoked.
        /// </summary>
        protected override Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetNte2SwimlaneHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedObject.GetNte2Swimlane));
        }
    }
    #endregion
}
