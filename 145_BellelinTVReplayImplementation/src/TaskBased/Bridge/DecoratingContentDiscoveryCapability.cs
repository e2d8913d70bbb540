/*
 * Wraps another content discovery capability and forwards each of its three operations to it
 * unchanged, so a subclass of this abstract class can override only the operations it alters. The
 * wrapped instance is stored once in a readonly field that every override and both accessors read,
 * and there is no other state.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using API.Service;
    using API.Service.TaskBased;

    internal abstract class DecoratingContentDiscoveryCapability : BaseContentDiscoveryCapability, Core.DecoratorPattern.IDecorator<IContentDiscoveryCapability>
    {
        /// <summary>
        /// Assigned once in the constructor and never null afterwards, so the forwarding methods
        /// use it without checks.
        /// </summary>
        private readonly IContentDiscoveryCapability _DecoratedContentDiscoveryCapability;

        public DecoratingContentDiscoveryCapability(IContentDiscoveryCapability contentDiscoveryCapabilityToDecorate)
        {
            // A null argument throws ArgumentNullException here, so a wrong setup fails when the
            // object is built rather than on a later forwarded call.
            _DecoratedContentDiscoveryCapability = contentDiscoveryCapabilityToDecorate ?? throw new ArgumentNullException(nameof(contentDiscoveryCapabilityToDecorate));
        }

        protected IContentDiscoveryCapability DecoratedContentDiscoveryCapability
        {
            get
            {
                return _DecoratedContentDiscoveryCapability;
            }
        }

        /// <summary>
        /// Returns the wrapped task without awaiting it, so results, faults and cancellation come
        /// straight from the wrapped call, and a synchronous throw there escapes this method
        /// directly.
        /// </summary>
        protected override Task<API.Service.Models.GetBroadcastOffer.IResponseModel> GetBroadcastOffer(API.Service.Models.GetBroadcastOffer.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedContentDiscoveryCapability.GetBroadcastOffer(requestArgs, executionContext, cancellationToken);
        }

        protected override Task<API.Service.Models.GetOfferedBroadcasts.IResponseModel> GetOfferedBroadcasts(API.Service.Models.GetOfferedBroadcasts.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedContentDiscoveryCapability.GetOfferedBroadcasts(requestArgs, executionContext, cancellationToken);
        }

        protected override Task<API.Service.Models.GetOfferedChannels.IResponseModel> GetOfferedChannels(API.Service.Models.GetOfferedChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedContentDiscoveryCapability.GetOfferedChannels(requestArgs, executionContext, cancellationToken);
        }

        #region IDecorator<IContentDiscoveryCapability> implementation

        /// <summary>
        /// The explicit implementation exposes the wrapped instance only through the IDecorator
        /// interface, while subclasses use the protected property instead.
        /// </summary>
        IContentDiscoveryCapability Core.DecoratorPattern.IDecorator<IContentDiscoveryCapability>.DecoratedObject
        {
            get
            {
                return _DecoratedContentDiscoveryCapability;
            }
        }

        #endregion
    }
}
