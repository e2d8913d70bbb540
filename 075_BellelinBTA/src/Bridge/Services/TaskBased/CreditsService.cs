/*
 * Exposes a task-based credits service through the ICreditsService contract in layers.
 * BridgingCreditsService wraps a concrete CreditsService, DecoratingCreditsService forwards
 * GetCredits to any ICreditsService, and InterveningCreditsService passes each call through an
 * optional intervention handler. Decorators can be stacked, since each one takes an
 * ICreditsService and also exposes one.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    internal class BridgingCreditsService : BaseCreditsService
    {
        public BridgingCreditsService(Bellelin.BTA.Services.TaskBased.CreditsService creditsServiceToBridge)
        {
            // A null argument fails here, so a bridge can never be built without a target for
            // GetCredits.
            BridgedCreditsService = creditsServiceToBridge ?? throw new ArgumentNullException(nameof(creditsServiceToBridge));
        }

        /// <summary>
        /// Because this property is virtual, a subclass that overrides the getter changes which
        /// service GetCredits reaches, and the value stored by the constructor is then ignored.
        /// </summary>
        protected virtual Bellelin.BTA.Services.TaskBased.CreditsService BridgedCreditsService { get; }

        protected override Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
        {
            return BridgedCreditsService.GetCredits(requestParameters, cancellationToken);
        }
    }

    public abstract class DecoratingCreditsService : BaseCreditsService, IDecorator<ICreditsService>
    {
        public DecoratingCreditsService(ICreditsService creditsServiceToDecorate)
        {
            // Non-virtual and null-checked, so every forwarding call in this class and its
            // subclasses has a non-null inner service.
            DecoratedCreditsService = creditsServiceToDecorate ?? throw new ArgumentNullException(nameof(creditsServiceToDecorate));
        }

        protected ICreditsService DecoratedCreditsService { get; }

        protected override Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
        {
            return DecoratedCreditsService.GetCredits(requestParameters, cancellationToken);
        }

        /// <summary>
        /// The explicit implementation exposes the wrapped service only through IDecorator, so code
        /// can walk a stack of decorators without this class's public members growing.
        /// </summary>
        ICreditsService IDecorator<ICreditsService>.DecoratedObject
        {
            get { return DecoratedCreditsService; }
        }
    }

    public class InterveningCreditsService : DecoratingCreditsService
    {
        /// <summary>
        /// The handler is optional, and null is stored as given.
        /// </summary>
        public InterveningCreditsService(ICreditsService objectToDecorate, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetCreditsRequestParameters, GetCreditsResult> getCreditsInterventionHandler = null) : base(objectToDecorate)
        {
            GetCreditsInterventionHandler = getCreditsInterventionHandler;
        }

        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetCreditsRequestParameters, GetCreditsResult> GetCreditsInterventionHandler { get; }

        protected override Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
        {
            // The inner GetCredits is passed as a method group, so the intervention helper holds
            // the call to the decorated service and chooses when to run it. The stored handler,
            // null included, and the token go to the helper unchanged.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetCreditsInterventionHandler, DecoratedCreditsService.GetCredits, cancellationToken);
        }
    }
}
