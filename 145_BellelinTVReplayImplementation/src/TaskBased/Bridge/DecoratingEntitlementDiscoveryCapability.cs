/*
 * Wraps another entitlement discovery capability and forwards its four operations to it without
 * change: broadcast entitlements, entitled broadcasts, entitled channels and entitlements. A
 * subclass overrides only the operations it alters and can delegate through the protected
 * accessor. The wrapped instance, fixed by the constructor, is the only state.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using API.Service;
    using API.Service.TaskBased;

    internal abstract class DecoratingEntitlementDiscoveryCapability : BaseEntitlementDiscoveryCapability, Core.DecoratorPattern.IDecorator<IEntitlementDiscoveryCapability>
    {   
        /// <summary>
        /// This field is readonly and checked for null on construction, so every forwarding method
        /// can use it directly for the object's whole lifetime.
        /// </summary>
        private readonly IEntitlementDiscoveryCapability _DecoratedEntitlementDiscoveryCapability;

        public DecoratingEntitlementDiscoveryCapability(IEntitlementDiscoveryCapability entitlementDiscoveryCapabilityToDecorate)
        {
            _DecoratedEntitlementDiscoveryCapability = entitlementDiscoveryCapabilityToDecorate ?? throw new ArgumentNullException(nameof(entitlementDiscoveryCapabilityToDecorate));
        }

        /// <summary>
        /// Gives subclasses the same instance that the default overrides forward to, so an override
        /// can add its own work and still delegate.
        /// </summary>
        protected IEntitlementDiscoveryCapability DecoratedEntitlementDiscoveryCapability
        {
            get
            {
                return _DecoratedEntitlementDiscoveryCapability;
            }
        }

        /// <summary>
        /// The request, execution context and optional token pass through as given, and a null
        /// token is handed on as null rather than replaced.
        /// </summary>
        protected override Task<API.Service.Models.GetBroadcastEntitlements.IResponseModel> GetBroadcastEntitlements(API.Service.Models.GetBroadcastEntitlements.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedEntitlementDiscoveryCapability.GetBroadcastEntitlements(requestArgs, executionContext, cancellationToken);
        }

        protected override Task<API.Service.Models.GetEntitledBroadcasts.IResponseModel> GetEntitledBroadcasts(API.Service.Models.GetEntitledBroadcasts.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedEntitlementDiscoveryCapability.GetEntitledBroadcasts(requestArgs, executionContext, cancellationToken);
        }

        protected override Task<API.Service.Models.GetEntitledChannels.IResponseModel> GetEntitledChannels(API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedEntitlementDiscoveryCapability.GetEntitledChannels(requestArgs, executionContext, cancellationToken);
        }

        /// <summary>
        /// Like the other three overrides, this returns the wrapped task itself instead of awaiting
        /// it, so exceptions surface exactly as the wrapped call raises them.
        /// </summary>
        protected override Task<API.Service.Models.GetEntitlements.IResponseModel> GetEntitlements(API.Service.Models.GetEntitlements.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedEntitlementDiscoveryCapability.GetEntitlements(requestArgs, executionContext, cancellationToken);
        }

        #region IDecorator<IEntitlementDiscoveryCapability> implementation

        /// <summary>
        /// Implemented explicitly so that the wrapped instance can be reached only through
        /// IDecorator, keeping it off this class's own public members.
        /// </summary>
        IEntitlementDiscoveryCapability Core.DecoratorPattern.IDecorator<IEntitlementDiscoveryCapability>.DecoratedObject
        {
            get
            {
                return _DecoratedEntitlementDiscoveryCapability;
            }
        }

        #endregion
    }
}
