/*
 * Routes each entitlement-discovery request to an implementation chosen by application area. Every
 * call first asks the area provider for the current ApplicationArea, then has the component
 * selector pick the capability registered for that area, and forwards the request, execution
 * context and cancellation token to it unchanged. Nothing is cached here, so the area is looked up
 * again for every request. The explicit interface members only call the protected virtual methods,
 * which gives subclasses one place to change behaviour for all four operations.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Model;
using Bellelin.Core.ComponentSelection;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TVReplay.API.Service;
using Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements;
using Bellelin.TVReplay.API.Service.TaskBased;

namespace Bellelin.TV.Application.Initializers.TVReplay
{
    public class EntitlementDiscoveryCapabilitySelector : IEntitlementDiscoveryCapability
    {
        #region Properties

        /// <summary>
        /// Maps an ApplicationArea to the concrete capability that serves it; GetCapability is its
        /// only reader.
        /// </summary>
        protected virtual IComponentSelector<IEntitlementDiscoveryCapability, ApplicationArea> EntitlementDiscoveryCapabilityProviders { get; }

        /// <summary>
        /// Read on each request rather than at construction, so whatever area it reports at call
        /// time decides which capability handles that call.
        /// </summary>
        protected virtual IValueProvider<ApplicationArea> ApplicationAreaProvider { get; }

        #endregion

        #region Constructors

        public EntitlementDiscoveryCapabilitySelector(IComponentSelector<IEntitlementDiscoveryCapability, ApplicationArea> entitlementDiscoveryCapabilityProviders, IValueProvider<ApplicationArea> applicationAreaProvider)
        {
            // Both dependencies are required; a null argument fails construction with
            // ArgumentNullException instead of failing later, on the first request.
            this.EntitlementDiscoveryCapabilityProviders = entitlementDiscoveryCapabilityProviders ?? throw new ArgumentNullException(nameof(entitlementDiscoveryCapabilityProviders));
            this.ApplicationAreaProvider = applicationAreaProvider ?? throw new ArgumentNullException(nameof(applicationAreaProvider));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resolves the capability and then awaits its result. ConfigureAwait(false) on both awaits
        /// means the continuation does not return to the caller's synchronization context.
        /// </summary>
        protected virtual async Task<IResponseModel> GetBroadcastEntitlements(IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var capability = await this.GetCapability(cancellationToken).ConfigureAwait(false);
            return await capability.GetBroadcastEntitlements(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same resolve-then-forward steps as GetBroadcastEntitlements, differing only in the
        /// operation called and its model types.
        /// </summary>
        protected virtual async Task<Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts.IResponseModel> GetEntitledBroadcasts(Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var capability = await this.GetCapability(cancellationToken).ConfigureAwait(false);
            return await capability.GetEntitledBroadcasts(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<Bellelin.TVReplay.API.Service.Models.GetEntitledChannels.IResponseModel> GetEntitledChannels(Bellelin.TVReplay.API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var capability = await this.GetCapability(cancellationToken).ConfigureAwait(false);
            return await capability.GetEntitledChannels(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<Bellelin.TVReplay.API.Service.Models.GetEntitlements.IResponseModel> GetEntitlements(Bellelin.TVReplay.API.Service.Models.GetEntitlements.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var capability = await this.GetCapability(cancellationToken).ConfigureAwait(false);
            return await capability.GetEntitlements(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The area has to be resolved before selection, because the selector is keyed by it. The
        /// token reaches only the area lookup, since SelectComponent is a synchronous call that
        /// takes no token.
        /// </summary>
        private async Task<IEntitlementDiscoveryCapability> GetCapability(CancellationToken? cancellationToken)
        {
            var applicationArea = await this.ApplicationAreaProvider.GetValue(cancellationToken).ConfigureAwait(false);
            return this.EntitlementDiscoveryCapabilityProviders.SelectComponent(applicationArea);
        }

        #endregion

        #region IEntitlementDiscoveryCapability interface

        /// <summary>
        /// Explicit implementation, so callers that hold the interface reach the virtual method,
        /// and an override in a subclass also changes what interface callers get.
        /// </summary>
        Task<IResponseModel> IEntitlementDiscoveryCapability.GetBroadcastEntitlements(IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return this.GetBroadcastEntitlements(requestArgs, executionContext, cancellationToken);
        }

        Task<Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts.IResponseModel> IEntitlementDiscoveryCapability.GetEntitledBroadcasts(Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return this.GetEntitledBroadcasts(requestArgs, executionContext, cancellationToken);
        }

        Task<Bellelin.TVReplay.API.Service.Models.GetEntitledChannels.IResponseModel> IEntitlementDiscoveryCapability.GetEntitledChannels(Bellelin.TVReplay.API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return this.GetEntitledChannels(requestArgs, executionContext, cancellationToken);
        }

        /// <summary>
        /// Like the other three interface members, this one returns the inner task directly instead
        /// of awaiting it, so no extra async state machine is added.
        /// </summary>
        Task<Bellelin.TVReplay.API.Service.Models.GetEntitlements.IResponseModel> IEntitlementDiscoveryCapability.GetEntitlements(Bellelin.TVReplay.API.Service.Models.GetEntitlements.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return this.GetEntitlements(requestArgs, executionContext, cancellationToken);
        }

        #endregion
    }
}
