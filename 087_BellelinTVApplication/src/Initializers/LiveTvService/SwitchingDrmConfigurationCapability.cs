/*
 * Fetches DRM configuration by handing GetVCASConfiguration to whichever implementation the
 * selector returns for that call.
 */
namespace Bellelin.TV.Application.Initializers.LiveTvService
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.LiveTV.API.Service;
    using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;
    using Bellelin.LiveTV.API.Service.TaskBased;
    using Bellelin.LiveTV.Implementation.TaskBased.Bridge;

    public class SwitchingDrmConfigurationCapability : BaseDrmConfigurationCapability
    {
        public SwitchingDrmConfigurationCapability(IComponentSelector<IDrmConfigurationCapability> componentSelector)
        {
            // Fails at construction on a null selector rather than on the first configuration
            // request.
            this.ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
        }

        /// <summary>
        /// Virtual, so a subclass can supply another selector, and the constructor-assigned one is
        /// then not used.
        /// </summary>
        protected virtual IComponentSelector<IDrmConfigurationCapability> ComponentSelector { get; }

        /// <summary>
        /// No component is cached: if the selector returns A and then B, two consecutive calls are
        /// answered by A and then by B.
        /// </summary>
        protected async override Task<IResponseModel> GetVCASConfiguration(IRequestModel requestModel, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var component = await this.ComponentSelector.SelectComponent(cancellationToken).ConfigureAwait(false);
            return await component.GetVCASConfiguration(requestModel, executionContext, cancellationToken).ConfigureAwait(false);
        }
    }
}
