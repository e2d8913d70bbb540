/*
 * Answers a channel-listing request by fanning it out over each requested pair of client type and
 * network type and merging the results into one channel list. The abstract base routes the
 * explicit interface call to a protected method, and the bridge overrides it to forward each pair
 * to a wrapped Services.ContentDiscoveryCapability. All per-pair calls are issued before any is
 * awaited. They are then awaited one by one, with successes collected by consumption context.
 * Channels sharing an Id across responses are folded into one channel carrying the policies of
 * both entries.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.Bridge
{
    using Bellelin.LiveTV.API.Service.Models.GetAllChannels;
    using Bellelin.LiveTV.API.Service.TaskBased;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public abstract class BaseContentDiscoveryCapability : IContentDiscoveryCapability
    {
        protected abstract Task<IResponseModel> GetAllChannels(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);

        Task<IResponseModel> IContentDiscoveryCapability.GetAllChannels(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            return GetAllChannels(requestArgs, executionContext, cancellationToken);
        }
    }

    public class ContentDiscoveryCapabilityBridge : BaseContentDiscoveryCapability
    {
        /// <summary>
        /// Null is rejected at construction, so later calls can use the wrapped capability without
        /// checking it.
        /// </summary>
        public ContentDiscoveryCapabilityBridge(Services.ContentDiscoveryCapability contentDiscoveryCapabilityToBridge)
        {
            if (contentDiscoveryCapabilityToBridge == null)
            {
                throw new System.ArgumentNullException(nameof(contentDiscoveryCapabilityToBridge));
            }

            BridgedContentDiscoveryCapability = contentDiscoveryCapabilityToBridge;
        }

        protected virtual Services.ContentDiscoveryCapability BridgedContentDiscoveryCapability
        {
            get;
        }

        protected override async Task<IResponseModel> GetAllChannels(IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
            {
                throw new System.ArgumentNullException(nameof(requestArgs));
            }

            // Maps each consumption context to the pending call for it, and is filled before any
            // await so the calls for all pairs are outstanding together.
            var tasksByConsumptionContext = new System.Collections.Generic.Dictionary<API.InformationModel.IConsumptionContext, Task<IResponseModel>>();
            // A null client or network type in the request widens that dimension to every enum
            // value. For example, a null client type with one given network type yields one call
            // per client type.
            var requestedClientTypes = GetRequestedClientTypes(requestArgs.ClientTypeUsedAtMediaConsumption);
            var requestedNetworkTypes = GetRequestedNetworkTypes(requestArgs.NetworkTypeUsedAtMediaConsumption);

            foreach (var clientType in requestedClientTypes)
            {
                foreach (var networkType in requestedNetworkTypes)
                {
                    try
                    {
                        // A pair the wrapped capability rejects synchronously with
                        // NotSupportedConsumptionContextException is skipped and gets no entry.
                        tasksByConsumptionContext.Add(new InformationModel.ConsumptionContext(clientType, networkType), BridgedContentDiscoveryCapability.GetAllChannels(clientType, networkType, cancellationToken));
                    }
                    catch (InformationModel.NotSupportedConsumptionContextException)
                    {
                    }
                }
            }

            Core.Collections.IConcurrentDictionary<API.InformationModel.IConsumptionContext, API.Service.Models.GetAllChannels.ISuccessResponseModel> successResponsesModels = new Core.Collections.ThreadSafeDictionary<API.InformationModel.IConsumptionContext, API.Service.Models.GetAllChannels.ISuccessResponseModel>();

            foreach (var task in tasksByConsumptionContext)
            {
                try
                {
                    // The same exception raised from the awaited task also drops only that pair,
                    // while any other exception propagates out of this method.
                    var taskResult = await task.Value.ConfigureAwait(false);

                    if (taskResult is API.Service.Models.GetAllChannels.ISuccessResponseModel successResult)
                    {
                        successResponsesModels.AddOrUpdate(task.Key, successResult, null);
                    }
                    else if (taskResult is API.Service.Models.GetAllChannels.IErrorResponseModel errorResult)
                    {
                        // The first error response met while awaiting becomes the whole result,
                        // discarding successes gathered so far and leaving later tasks unawaited.
                        return errorResult;
                    }
                }
                catch (InformationModel.NotSupportedConsumptionContextException)
                {
                }
            }

            var allChannels = new System.Collections.Generic.List<API.InformationModel.IChannel>();

            // Folds each success response into the running list, regrouping by channel Id after
            // each step. With no successes, for instance when every pair was unsupported, the
            // empty seed list is returned inside a success response.
            allChannels = successResponsesModels.Values.Aggregate(allChannels,
                (current, response) => current.Concat(response.MatchingChannels)
                                   .GroupBy(channel => channel.Id)
                                   .Select(channelGroup =>
                                   {
                                       var sameChannels = channelGroup.ToList();

                                       if (sameChannels.Count == 1)
                                       {
                                           return channelGroup.First();
                                       }
                                       else
                                       {
                                           // Example: context A lists channel 7 with policy P1 and
                                           // context B lists channel 7 with policy P2. The group
                                           // holds both entries, and the rebuilt channel keeps the
                                           // first entry's Id, Name and SourceVideoResolution with
                                           // policies P1 and P2. Policies are taken from the first
                                           // two entries of the group, and the casts require
                                           // InformationModel.Channel instances, otherwise
                                           // InvalidCastException is thrown.
                                           var concatenatedPolicies = sameChannels[0].Policies.Concat(sameChannels[1].Policies);

                                           return new InformationModel.Channel(sameChannels[0].Id, ((InformationModel.Channel)sameChannels[0]).Name, concatenatedPolicies, ((InformationModel.Channel)sameChannels[0]).SourceVideoResolution);
                                       }
                                   })
                                   .ToList());

            return new Services.Models.GetAllChannels.SuccessResponseModel(allChannels);
        }

        private API.InformationModel.ClientType[] GetRequestedClientTypes(API.InformationModel.ClientType? clientType)
        {
            if (clientType.HasValue)
            {
                return new API.InformationModel.ClientType[] { clientType.Value };
            }

            // Enum.GetValues returns every declared value, so with no filter each client type is
            // tried.
            return (API.InformationModel.ClientType[])System.Enum.GetValues(typeof(API.InformationModel.ClientType));
        }

        private API.InformationModel.NetworkType[] GetRequestedNetworkTypes(API.InformationModel.NetworkType? networkType)
        {
            if (networkType.HasValue)
            {
                return new API.InformationModel.NetworkType[] { networkType.Value };
            }

            // Same widening as for client types: no filter means every declared network type.
            return (API.InformationModel.NetworkType[])System.Enum.GetValues(typeof(API.InformationModel.NetworkType));
        }
    }
}
