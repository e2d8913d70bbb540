/*
 * Handles two entitlement queries, entitled channels and entitlements, through one shared
 * selector. Each call selects its own component, so the two queries are not tied to the same
 * implementation. Arguments pass through unchanged, and results come straight back from the chosen
 * component.
 */
namespace Bellelin.TV.Application.Initializers.LiveTvService
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.LiveTV.API.Service;
    using Bellelin.LiveTV.API.Service.TaskBased;
    using Bellelin.LiveTV.Implementation.TaskBased.Bridge;

    public class SwitchingEntitlementCapability : BaseEntitlementCapability
    {
        public SwitchingEntitlementCapability(IComponentSelector<IEntitlementCapability> componentSelector)
        {
            // A null selector throws ArgumentNullException here, before either query can run.
            this.ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
        }

        /// <summary>
        /// Read by both methods, so a subclass override changes selection for both queries at once.
        /// </summary>
        protected virtual IComponentSelector<IEntitlementCapability> ComponentSelector { get; }

        protected override async Task<Bellelin.LiveTV.API.Service.Models.GetEntitledChannels.IResponseModel> GetEntitledChannels(Bellelin.LiveTV.API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var component = await this.ComponentSelector.SelectComponent(cancellationToken).ConfigureAwait(false);
            // This await has no ConfigureAwait(false), unlike the selection step, so it resumes on
            // any captured context.
            return await component.GetEntitledChannels(requestArgs, executionContext, cancellationToken);
        }

        /// <summary>
        /// Selects again rather than reusing the component from GetEntitledChannels, even when
        /// called right after it.
        /// </summary>
        protected override async Task<Bellelin.LiveTV.API.Service.Models.GetEntitlements.IResponseModel> GetEntitlements(Bellelin.LiveTV.API.Service.Models.GetEntitlements.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var component = await this.ComponentSelector.SelectComponent(cancellationToken).ConfigureAwait(false);
            return await component.GetEntitlements(requestArgs, executionContext, cancellationToken);
        }
    }
}
