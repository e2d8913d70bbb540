/*
 * Implements the consumption base by forwarding an open-session request for the calling client to
 * a wrapped Services.ContentConsumptionCapability. The channel and account come from the request,
 * while the client id, consumer type and network type come from the execution context.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.Bridge
{
    using IResponseModel = Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession.IResponseModel;
    using Bellelin.LiveTV.API.Service.Models.OpenLiveTvSessionForCurrentClient;
    using System.Threading;
    using System.Threading.Tasks;

    public class ContentConsumptionCapabilityBridge : BaseContentConsumptionCapability
    {
        /// <summary>
        /// A null wrapped capability fails here at construction rather than at the first session
        /// request.
        /// </summary>
        public ContentConsumptionCapabilityBridge(Services.ContentConsumptionCapability contentConsumptionCapabilityToBridge)
        {
            if (contentConsumptionCapabilityToBridge == null)
            {
                throw new System.ArgumentNullException(nameof(contentConsumptionCapabilityToBridge));
            }

            BridgedContentConsumptionCapability = contentConsumptionCapabilityToBridge;
        }

        protected virtual Services.ContentConsumptionCapability BridgedContentConsumptionCapability
        {
            get;
        }

        protected override Task<IResponseModel> OpenLiveTvSessionForCurrentClient(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
            {
                throw new System.ArgumentNullException(nameof(requestArgs));
            }

            // Checked because three of the forwarded arguments are read from it; a null would
            // otherwise surface as a NullReferenceException instead of an ArgumentNullException.
            if (executionContext == null)
            {
                throw new System.ArgumentNullException(nameof(executionContext));
            }

            // The wrapped task is returned directly without awaiting, so its faults and
            // cancellation reach the caller unchanged.
            return BridgedContentConsumptionCapability.OpenLiveTvSession(requestArgs.ChannelId, requestArgs.AccountId, executionContext.ClientId, executionContext.TypeOfServiceConsumer, executionContext.TypeOfNetworkUsed, cancellationToken);
        }
    }
}
