namespace Bellelin.TV.Application.Initializers.TVReplay
{
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.BTA.Model;
    using Bellelin.Core.ComponentSelection;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TVReplay.API.Service;
    using Bellelin.TVReplay.API.Service.TaskBased;

    using GetBroadcastOfferModels = Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer;
    using GetOfferedBroadcastsModels = Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts;
    using GetOfferedChannelsModels = Bellelin.TVReplay.API.Service.Models.GetOfferedChannels;

    /// <summary>
    /// Executes the actions defined in <see cref="IContentDiscoveryCapability"/> and route them to the right providing class.
    /// </summary>
    public class ContentDiscoveryCapabilitySelector :
        IContentDiscoveryCapability
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContentDiscoveryCapabilitySelector"/> class.
        /// </summary>
        /// <param name="contentDiscoveryCapabilityProviders">
        /// The providers list for fetching explore API.
        /// </param>
        /// <param name="applicationAreaProvider">
        /// The application area.
        /// </param>
        public ContentDiscoveryCapabilitySelector(
            IComponentSelector<IContentDiscoveryCapability, ApplicationArea> contentDiscoveryCapabilityProviders,
            IValueProvider<ApplicationArea> applicationAreaProvider)
        {
            // Both dependencies are checked here because every call goes through them; a null
            // would otherwise fail only later, on the first request, instead of at construction.
            this.ContentDiscoveryCapabilityProviders = contentDiscoveryCapabilityProviders ?? throw new System.ArgumentNullException(nameof(contentDiscoveryCapabilityProviders));
            this.ApplicationAreaProvider = applicationAreaProvider ?? throw new System.ArgumentNullException(nameof(applicationAreaProvider));
        }

        /// <summary>
        /// Gets the provider that provides Content Discovery Capability components.
        /// </summary>
        protected virtual IComponentSelector<IContentDiscoveryCapability, ApplicationArea> ContentDiscoveryCapabilityProviders { get; }

        /// <summary>
        /// Gets the application area provider.
        /// </summary>
        protected virtual IValueProvider<ApplicationArea> ApplicationAreaProvider { get; }

        /// <summary>
        /// Execute the GetBroadcastOffer call to the provided <see cref="IContentDiscoveryCapability" />.
        /// </summary>  
        /// <param name="requestArgs">
        /// The request arguments.
        /// </param>
        /// <param name="executionContext">
        /// The execution context.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// A <see cref="Task"/> instance.
        /// </returns>
        protected virtual async Task<GetBroadcastOfferModels.IResponseModel> GetBroadcastOffer(GetBroadcastOfferModels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // The provider is resolved first and only then called, so a failure or cancellation
            // while reading the application area surfaces from this task before any provider is
            // invoked. ConfigureAwait(false) on both awaits keeps the continuation off the
            // caller's synchronization context, which matters for callers that block on the
            // result.
            return await (await this.GetCapability(cancellationToken).ConfigureAwait(false)).GetBroadcastOffer(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Execute the GetOfferedBroadcasts call to the provided <see cref="IContentDiscoveryCapability" />.
        /// </summary>  
        /// <param name="requestArgs">
        /// The request arguments.
        /// </param>
        /// <param name="executionContext">
        /// The execution context.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// A <see cref="Task"/> instance.
        /// </returns>
        protected virtual async Task<GetOfferedBroadcastsModels.IResponseModel> GetOfferedBroadcasts(GetOfferedBroadcastsModels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Same two-step routing as GetBroadcastOffer: the same cancellation token is passed
            // both to the area lookup and to the chosen provider, so one cancellation covers the
            // whole call.
            return await (await this.GetCapability(cancellationToken).ConfigureAwait(false)).GetOfferedBroadcasts(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Execute the GetOfferedChannels call to the provided <see cref="IContentDiscoveryCapability" />.
        /// </summary>  
        /// <param name="requestArgs">
        /// The request arguments.
        /// </param>
        /// <param name="executionContext">
        /// The execution context.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// A <see cref="Task"/> instance.
        /// </returns>
        protected virtual async Task<GetOfferedChannelsModels.IResponseModel> GetOfferedChannels(GetOfferedChannelsModels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Same two-step routing as GetBroadcastOffer; the provider chosen here may differ from
            // the one used by an earlier call if the application area changed in between.
            return await (await this.GetCapability(cancellationToken).ConfigureAwait(false)).GetOfferedChannels(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Extracts the <see cref="IContentDiscoveryCapability"/> instance provided by <see cref="ContentDiscoveryCapabilityProviders"/> that
        /// suits to the <see cref="ApplicationArea"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="Task"/> instance.
        /// </returns>
        private async Task<IContentDiscoveryCapability> GetCapability(CancellationToken? cancellationToken)
        {
            // The application area is read anew on every call, so each request is routed by the
            // area current at that moment; a change of area takes effect on the next call without
            // rebuilding this selector. The awaited area value is passed to the selector as it
            // arrives, so any null or unmatched area is handled by the component selector, not
            // here.
            return this.ContentDiscoveryCapabilityProviders.SelectComponent(await this.ApplicationAreaProvider.GetValue(cancellationToken).ConfigureAwait(false));
        }

        #region IContentDiscoveryCapability

        /// <inheritdoc/>
        Task<GetBroadcastOfferModels.IResponseModel> IContentDiscoveryCapability.GetBroadcastOffer(GetBroadcastOfferModels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // The explicit interface members only forward to the protected virtual methods, so a
            // subclass can change routing or wrap a call by overriding those methods while callers
            // keep using the interface.
            return this.GetBroadcastOffer(requestArgs, executionContext, cancellationToken);
        }

        /// <inheritdoc/>
        Task<GetOfferedBroadcastsModels.IResponseModel> IContentDiscoveryCapability.GetOfferedBroadcasts(GetOfferedBroadcastsModels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return this.GetOfferedBroadcasts(requestArgs, executionContext, cancellationToken);
        }

        /// <inheritdoc/>
        Task<GetOfferedChannelsModels.IResponseModel> IContentDiscoveryCapability.GetOfferedChannels(GetOfferedChannelsModels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return this.GetOfferedChannels(requestArgs, executionContext, cancellationToken);
        }

        #endregion
    }
}
