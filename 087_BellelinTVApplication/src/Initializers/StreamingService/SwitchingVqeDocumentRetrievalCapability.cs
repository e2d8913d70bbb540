/*
 * Routes each request for network, channels or override configuration, and each register or
 * unregister of a change handler for them, to an IVqeDocumentRetrievalCapability chosen at call
 * time by a component selector keyed on the execution context. The class keeps no state besides
 * the selector, which the constructor stores and every override reads through ComponentSelector.
 * Each override rejects a null execution context, asks the selector for a component for that
 * context, and awaits that component's method of the same name. The request, context and
 * cancellation token pass through unchanged. The selector is asked again on every call, so no
 * choice is cached between calls.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ComponentSelection;
using GetNetworkConfigurationModels = Bellelin.Streaming.API.Models.GetNetworkConfiguration;
using Bellelin.Streaming.Implementation.TaskBased.Bridge;
using Bellelin.Streaming.API;
using Bellelin.Streaming.API.TaskBased;
using RegisterOnNetworkConfigurationChangedModels = Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged;
using UnregisterOnNetworkConfigurationChangedModels = Bellelin.Streaming.API.Models.UnregisterOnNetworkConfigurationChanged;
using GetChannelsConfigurationModels = Bellelin.Streaming.API.Models.GetChannelsConfiguration;
using RegisterOnChannelsConfigurationChangedModels = Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged;
using UnregisterOnChannelsConfigurationChangedModels = Bellelin.Streaming.API.Models.UnregisterOnChannelsConfigurationChanged;
using GetOverrideConfigurationModels = Bellelin.Streaming.API.Models.GetOverrideConfiguration;
using RegisterOnOverrideConfigurationChangedModels = Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged;
using UnregisterOnOverrideConfigurationChangedModels = Bellelin.Streaming.API.Models.UnregisterOnOverrideConfigurationChanged;

namespace Bellelin.TV.Application.Initializers.StreamingService
{
    /// <summary>
    /// Adds no logic of its own to the results, so whatever the chosen component returns or throws
    /// is what the caller of an override sees.
    /// </summary>
    public class SwitchingVqeDocumentRetrievalCapability : BaseVqeDocumentRetrievalCapability
    {
        /// <summary>
        /// A null selector fails here with ArgumentNullException, so the stored selector is never
        /// null.
        /// </summary>
        public SwitchingVqeDocumentRetrievalCapability(IComponentSelector<IVqeDocumentRetrievalCapability, IExecutionContext> componentSelector)
        {
            ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
        }

        /// <summary>
        /// Virtual so a subclass can supply a different selector, and when it does, every override
        /// below uses the subclass's selector instead of the one passed to the constructor.
        /// </summary>
        protected virtual IComponentSelector<IVqeDocumentRetrievalCapability, IExecutionContext> ComponentSelector { get; }

        /// <summary>
        /// Because the method is async, the ArgumentNullException for a null context is not thrown
        /// at the call site. It is stored in the returned task and surfaces when the caller awaits
        /// it. The request model is not checked, so a null request reaches the selected component
        /// as it is.
        /// </summary>
        protected override async Task<UnregisterOnNetworkConfigurationChangedModels.IResponseModel> UnregisterOnNetworkConfigurationChanged(UnregisterOnNetworkConfigurationChangedModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            // The selector sees only the execution context and never the request model, so the
            // type of request has no part in which component is chosen.
            return await ComponentSelector.SelectComponent(executionContext)
                .UnregisterOnNetworkConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        protected override async Task<GetOverrideConfigurationModels.IResponseModel> GetOverrideConfiguration(GetOverrideConfigurationModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            return await ComponentSelector.SelectComponent(executionContext)
                .GetOverrideConfiguration(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// The component that registers the override-change handler is chosen separately from the
        /// one later asked to unregister it. The two stay paired only if the selector returns the
        /// same component for the same context.
        /// </summary>
        protected override async Task<RegisterOnOverrideConfigurationChangedModels.IResponseModel> RegisterOnOverrideConfigurationChanged(RegisterOnOverrideConfigurationChangedModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            return await ComponentSelector.SelectComponent(executionContext)
                .RegisterOnOverrideConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        protected override async Task<UnregisterOnOverrideConfigurationChangedModels.IResponseModel> UnregisterOnOverrideConfigurationChanged(UnregisterOnOverrideConfigurationChangedModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            // A null cancellation token is passed on as null. No CancellationToken.None is
            // substituted, and cancellation is not checked before selecting.
            return await ComponentSelector.SelectComponent(executionContext)
                .UnregisterOnOverrideConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        protected override async Task<GetChannelsConfigurationModels.IResponseModel> GetChannelsConfiguration(GetChannelsConfigurationModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            // The response model comes back without inspection, so a null result from the
            // component reaches the caller as it is.
            return await ComponentSelector.SelectComponent(executionContext)
                .GetChannelsConfiguration(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// As with the override handlers, registering and unregistering a channels-change handler
        /// each make their own selection.
        /// </summary>
        protected override async Task<RegisterOnChannelsConfigurationChangedModels.IResponseModel> RegisterOnChannelsConfigurationChanged(RegisterOnChannelsConfigurationChangedModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            return await ComponentSelector.SelectComponent(executionContext)
                .RegisterOnChannelsConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        protected override async Task<UnregisterOnChannelsConfigurationChangedModels.IResponseModel> UnregisterOnChannelsConfigurationChanged(UnregisterOnChannelsConfigurationChangedModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            return await ComponentSelector.SelectComponent(executionContext)
                .UnregisterOnChannelsConfigurationChanged(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// Reads also repeat the selection, so a read and a registration made with different
        /// contexts may be served by different components.
        /// </summary>
        protected override async Task<GetNetworkConfigurationModels.IResponseModel> GetNetworkConfiguration(GetNetworkConfigurationModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            return await ComponentSelector.SelectComponent(executionContext)
                .GetNetworkConfiguration(requestModel, executionContext, cancellationToken);
        }

        /// <summary>
        /// This registration is tied to UnregisterOnNetworkConfigurationChanged only through the
        /// selector's choice for the given context.
        /// </summary>
        protected override async Task<RegisterOnNetworkConfigurationChangedModels.IResponseModel> RegisterOnNetworkConfigurationChanged(RegisterOnNetworkConfigurationChangedModels.IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (executionContext == null) throw new ArgumentNullException(nameof(executionContext));

            return await ComponentSelector.SelectComponent(executionContext)
                .RegisterOnNetworkConfigurationChanged(requestModel, executionContext, cancellationToken);
        }
    }
}
