/*
 * Wraps another media consumption capability and forwards its three session-opening operations to
 * it unchanged: for the current client, for a given client and for a remote client. The three
 * requests use different model types, but all of them return the same OpenMediaConsumptionSession
 * response type. A subclass of this abstract class overrides only the cases it changes, and the
 * wrapped instance, fixed in the constructor, is the only state.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using API.Service;
    using API.Service.TaskBased;

    internal abstract class DecoratingMediaConsumptionCapability : BaseMediaConsumptionCapability, Core.DecoratorPattern.IDecorator<IMediaConsumptionCapability>
    {
        /// <summary>
        /// Never null after construction, because the constructor throws ArgumentNullException on a
        /// null argument.
        /// </summary>
        private readonly IMediaConsumptionCapability _DecoratedMediaConsumptionCapability;

        public DecoratingMediaConsumptionCapability(IMediaConsumptionCapability mediaConsumptionCapabilityToDecorate)
        {
            _DecoratedMediaConsumptionCapability = mediaConsumptionCapabilityToDecorate ?? throw new ArgumentNullException(nameof(mediaConsumptionCapabilityToDecorate));
        }

        /// <summary>
        /// Gives subclasses access to the wrapped capability, so they can delegate after adding
        /// their own handling.
        /// </summary>
        protected IMediaConsumptionCapability DecoratedMediaConsumptionCapability
        {
            get
            {
                return _DecoratedMediaConsumptionCapability;
            }
        }

        /// <summary>
        /// Forwards without awaiting, so the returned task is the wrapped one and any synchronous
        /// throw propagates from here directly.
        /// </summary>
        protected override Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForCurrentClient(API.Service.Models.OpenMediaConsumptionSessionForCurrentClient.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedMediaConsumptionCapability.OpenMediaConsumptionSessionForCurrentClient(requestArgs, executionContext, cancellationToken);
        }

        protected override Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForGivenClient(API.Service.Models.OpenMediaConsumptionSessionForGivenClient.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedMediaConsumptionCapability.OpenMediaConsumptionSessionForGivenClient(requestArgs, executionContext, cancellationToken);
        }

        /// <summary>
        /// The remote-client request passes through as it is, and this class does not inspect or
        /// validate any request model.
        /// </summary>
        protected override Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForRemoteClient(API.Service.Models.OpenMediaConsumptionSessionForRemoteClient.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return _DecoratedMediaConsumptionCapability.OpenMediaConsumptionSessionForRemoteClient(requestArgs, executionContext, cancellationToken);
        }

        #region IDecorator<IMediaConsumptionCapability> implementation

        /// <summary>
        /// An explicit interface member, so callers see the wrapped instance only through
        /// IDecorator, while subclasses use the protected property.
        /// </summary>
        IMediaConsumptionCapability Core.DecoratorPattern.IDecorator<IMediaConsumptionCapability>.DecoratedObject
        {
            get
            {
                return _DecoratedMediaConsumptionCapability;
            }
        }

        #endregion
    }
}
