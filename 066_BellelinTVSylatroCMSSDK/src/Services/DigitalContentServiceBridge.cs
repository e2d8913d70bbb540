/*
 * Adapts the concrete DigitalContentService to IDigitalContentService. It overrides the base
 * class's abstract methods and forwards each call, with its token, unchanged to the wrapped
 * instance.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    class DigitalContentServiceBridge : BaseDigitalContentService
    {
        public DigitalContentServiceBridge(DigitalContentService componentBeingBridged)
        {
            ComponentBeingBridged = componentBeingBridged ?? throw new ArgumentNullException(nameof(componentBeingBridged));
        }

        /// <summary>
        /// Set once in the constructor and never null.
        /// </summary>
        protected DigitalContentService ComponentBeingBridged { get; }

        protected override Task<GetNodeResponse> GetNode(GetNodeRequest request, CancellationToken? token)
        {
            return ComponentBeingBridged.GetNode(request, token);
        }

        protected override Task<GetSchedulerResponse> GetScheduler(GetSchedulerRequest request, CancellationToken? token)
        {
            return ComponentBeingBridged.GetScheduler(request, token);
        }
    }
}
