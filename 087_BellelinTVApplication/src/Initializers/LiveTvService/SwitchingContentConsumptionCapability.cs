/*
 * Serves requests to open a live TV session by asking a component selector for an implementation
 * of the same capability on every call. It then forwards the request, execution context and
 * cancellation token to that implementation unchanged.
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

    public class SwitchingContentConsumptionCapability : BaseContentConsumptionCapability
    {
        public SwitchingContentConsumptionCapability(IComponentSelector<IContentConsumptionCapability> componentSelector)
        {
            // A null selector is rejected here with ArgumentNullException, so the method below
            // never checks it.
            this.ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
        }

        protected virtual IComponentSelector<IContentConsumptionCapability> ComponentSelector { get; }

        /// <summary>
        /// Selection runs once per request, so which component opens a session can differ between
        /// calls. The second await has no ConfigureAwait(false), so it resumes on any captured
        /// context.
        /// </summary>
        protected override async Task<Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession.IResponseModel> OpenLiveTvSessionForCurrentClient(Bellelin.LiveTV.API.Service.Models.OpenLiveTvSessionForCurrentClient.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            var component = await this.ComponentSelector.SelectComponent(cancellationToken).ConfigureAwait(false);
            return await component.OpenLiveTvSessionForCurrentClient(requestArgs, executionContext, cancellationToken);
        }
    }
}
