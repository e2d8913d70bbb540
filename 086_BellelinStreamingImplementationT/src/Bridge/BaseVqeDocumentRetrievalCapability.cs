/*
 * Exposes a VQE document-retrieval capability as an abstract base whose public surface is the
 * IVqeDocumentRetrievalCapability interface and whose behaviour comes entirely from subclasses.
 * Each interface method is implemented explicitly and forwards its three arguments, unchanged, to
 * a protected abstract method with the same name and signature. The nine operations fall into
 * three groups (override, channels and network configuration), each with a get, a register and an
 * unregister call. The class holds no state and imposes no call order of its own.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Streaming.API;
using Bellelin.Streaming.API.TaskBased;

namespace Bellelin.Streaming.Implementation.TaskBased.Bridge
{
    using Models = Bellelin.Streaming.API.Models;

    /// <summary>
    /// Because the interface members are explicit, callers reach them only through an
    /// IVqeDocumentRetrievalCapability reference, while subclasses see and override only the
    /// protected abstract versions.
    /// </summary>
    public abstract class BaseVqeDocumentRetrievalCapability : IVqeDocumentRetrievalCapability
    {
        /// <summary>
        /// The task is returned as-is rather than awaited, so an exception the override throws
        /// before producing a task reaches the caller synchronously instead of arriving as a
        /// faulted task.
        /// </summary>
        Task<Models.GetOverrideConfiguration.IResponseModel> IVqeDocumentRetrievalCapability.GetOverrideConfiguration(Models.GetOverrideConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return GetOverrideConfiguration(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// Implementations receive exactly what the interface caller passed, including a null
        /// cancellation token, so any defaulting of the token or validation of the request model is
        /// left to them.
        /// </summary>
        protected abstract Task<Models.GetOverrideConfiguration.IResponseModel> GetOverrideConfiguration(Models.GetOverrideConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        /// <summary>
        /// Same direct pass-through as the get call above, applied to registering for override
        /// configuration changes.
        /// </summary>
        Task<Models.RegisterOnOverrideConfigurationChanged.IResponseModel> IVqeDocumentRetrievalCapability.RegisterOnOverrideConfigurationChanged(Models.RegisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return RegisterOnOverrideConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// Nothing in this base links a register call to its later unregister call; any such
        /// pairing must be tracked by the implementation.
        /// </summary>
        protected abstract Task<Models.RegisterOnOverrideConfigurationChanged.IResponseModel> RegisterOnOverrideConfigurationChanged(Models.RegisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        /// <summary>
        /// Completes the override configuration group; the forwarding adds no checks of its own.
        /// </summary>
        Task<Models.UnregisterOnOverrideConfigurationChanged.IResponseModel> IVqeDocumentRetrievalCapability.UnregisterOnOverrideConfigurationChanged(Models.UnregisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return UnregisterOnOverrideConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        protected abstract Task<Models.UnregisterOnOverrideConfigurationChanged.IResponseModel> UnregisterOnOverrideConfigurationChanged(Models.UnregisterOnOverrideConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        /// <summary>
        /// Channels configuration group: the same get, register and unregister forwarding shape as
        /// the override group.
        /// </summary>
        Task<Models.GetChannelsConfiguration.IResponseModel> IVqeDocumentRetrievalCapability.GetChannelsConfiguration(Models.GetChannelsConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return GetChannelsConfiguration(requestModel, executionContext, cancellationToken);
        }

        protected abstract Task<Models.GetChannelsConfiguration.IResponseModel> GetChannelsConfiguration(Models.GetChannelsConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<Models.RegisterOnChannelsConfigurationChanged.IResponseModel> IVqeDocumentRetrievalCapability.RegisterOnChannelsConfigurationChanged(Models.RegisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return RegisterOnChannelsConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// The abstract counterpart receives the request model unchanged, with no null check in
        /// between.
        /// </summary>
        protected abstract Task<Models.RegisterOnChannelsConfigurationChanged.IResponseModel> RegisterOnChannelsConfigurationChanged(Models.RegisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<Models.UnregisterOnChannelsConfigurationChanged.IResponseModel> IVqeDocumentRetrievalCapability.UnregisterOnChannelsConfigurationChanged(Models.UnregisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return UnregisterOnChannelsConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        protected abstract Task<Models.UnregisterOnChannelsConfigurationChanged.IResponseModel> UnregisterOnChannelsConfigurationChanged(Models.UnregisterOnChannelsConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        /// <summary>
        /// Network configuration group, the third and last set of forwarded operations.
        /// </summary>
        Task<Models.GetNetworkConfiguration.IResponseModel> IVqeDocumentRetrievalCapability.GetNetworkConfiguration(Models.GetNetworkConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return GetNetworkConfiguration(requestModel, executionContext, cancellationToken);
        }

        protected abstract Task<Models.GetNetworkConfiguration.IResponseModel> GetNetworkConfiguration(Models.GetNetworkConfiguration.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<Models.RegisterOnNetworkConfigurationChanged.IResponseModel> IVqeDocumentRetrievalCapability.RegisterOnNetworkConfigurationChanged(Models.RegisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return RegisterOnNetworkConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        protected abstract Task<Models.RegisterOnNetworkConfigurationChanged.IResponseModel> RegisterOnNetworkConfigurationChanged(Models.RegisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<Models.UnregisterOnNetworkConfigurationChanged.IResponseModel> IVqeDocumentRetrievalCapability.UnregisterOnNetworkConfigurationChanged(Models.UnregisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return UnregisterOnNetworkConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// Overriding all nine abstract methods is required before a subclass can be instantiated.
        /// </summary>
        protected abstract Task<Models.UnregisterOnNetworkConfigurationChanged.IResponseModel> UnregisterOnNetworkConfigurationChanged(Models.UnregisterOnNetworkConfigurationChanged.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken);
    }
}
