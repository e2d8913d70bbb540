/*
 * Asynchronous content discovery contract with three operations: list offered channels, list
 * offered broadcasts by channel within a time window, and get a broadcast offer. Each operation
 * takes its own request model and returns a task of its own base response model.
 */
using System.Threading;
using System.Threading.Tasks;
using GetBroadcastOffer = Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer;
using GetOfferedBroadcasts = Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts;
using GetOfferedChannels = Bellelin.TVReplay.API.Service.Models.GetOfferedChannels;

namespace Bellelin.TVReplay.API.Service.TaskBased {
    public interface IContentDiscoveryCapability {
        /// <summary>
        /// Success and error models both derive from the returned type, so callers must test which
        /// variant they got; both trailing arguments default to null and may be omitted.
        /// </summary>
        Task<GetOfferedChannels.IResponseModel> GetOfferedChannels(GetOfferedChannels.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);

        Task<GetOfferedBroadcasts.IResponseModel> GetOfferedBroadcasts(GetOfferedBroadcasts.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);

        Task<GetBroadcastOffer.IResponseModel> GetBroadcastOffer(GetBroadcastOffer.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);
    }
}
