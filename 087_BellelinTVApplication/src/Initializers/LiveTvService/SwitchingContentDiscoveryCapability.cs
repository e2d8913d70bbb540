/*
 * Answers channel listing requests by picking a discovery implementation through the selector on
 * each call and passing the request through unchanged.
 */
namespace Bellelin.TV.Application.Initializers.LiveTvService
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.LiveTV.API.Service;
    using Bellelin.LiveTV.API.Service.Models;
    using Bellelin.LiveTV.API.Service.Models.GetAllChannels;
    using Bellelin.LiveTV.API.Service.TaskBased;
    using Bellelin.LiveTV.Implementation.TaskBased.Bridge;

    public class SwitchingContentDiscoveryCapability : BaseContentDiscoveryCapability
    {
        public SwitchingContentDiscoveryCapability(IComponentSelector<IContentDiscoveryCapability> componentSelector)
        {
            // Throws ArgumentNullException for a null selector, so the property is non-null unless
            // a subclass override returns something else.
            this.ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
        }

        /// <summary>
        /// Virtual, so a subclass override replaces the selector that GetAllChannels uses, and the
        /// value set in the constructor is then ignored.
        /// </summary>
        protected virtual IComponentSelector<IContentDiscoveryCapability> ComponentSelector { get; }

        /// <summary>
        /// Selection and the delegated call receive the same nullable token, and neither await
        /// resumes on a captured context.
        /// </summary>
        protected override async Task<IResponseModel> GetAllChannels(IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var component = await this.ComponentSelector.SelectComponent(cancellationToken).ConfigureAwait(false);
            return await component.GetAllChannels(requestArgs, executionContext, cancellationToken).ConfigureAwait(false);
        }
    }
}
