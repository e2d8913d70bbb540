/*
 * Adapts a task-based entitlement capability so the framework can use it as its base entitlement
 * capability. GetEntitlements passes the account id straight through. GetEntitledChannels turns a
 * missing client or network type into every value of that enum and starts one query for each
 * combination. It then awaits the queries in turn and returns the first error response it meets;
 * otherwise it merges the matching channels by id into one success response. A context that the
 * underlying capability rejects with NotSupportedConsumptionContextException is skipped, whether
 * the exception comes when the query starts or when it is awaited.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Collections;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service;
using Bellelin.LiveTV.API.Service.Models.GetEntitledChannels;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.Services;
using Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitledChannels;

namespace Bellelin.LiveTV.Implementation.TaskBased.Bridge
{
/// <summary>
/// Bridges a <see cref="EntitlementCapability">LiveTV Entitlement task-based capability</see> so that it can be injected
/// via the Dependency Injection and consumed as a <see cref="BaseEntitlementCapability"/> by LiveTV
/// </summary>
    public class EntitlementCapabilityBridge : BaseEntitlementCapability
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitlementCapabilityBridge"/> class.
        /// </summary>
        /// <param name="entitlementCapabilityToBridge">The underlying <see cref="EntitlementCapability">LiveTV Entitlement task-based capability</see>.</param>
        public EntitlementCapabilityBridge(EntitlementCapability entitlementCapabilityToBridge)
        {
            // The null check runs at construction, so every later call can use the bridged
            // capability without checking it again.
            BridgedEntitlementCapability = entitlementCapabilityToBridge ?? throw new ArgumentNullException(nameof(entitlementCapabilityToBridge));
        }

        /// <summary>
        /// Gets the underlying capability to bridge.
        /// </summary>
        /// <value>The entitlement capability to bridge.</value>
        protected virtual EntitlementCapability BridgedEntitlementCapability { get; }

        /// <inheritdoc />
        protected override Task<API.Service.Models.GetEntitlements.IResponseModel> GetEntitlements(API.Service.Models.GetEntitlements.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
            {
                throw new ArgumentNullException(nameof(requestArgs));
            }

            // Only the account id and the cancellation token reach the underlying capability; the
            // execution context is not passed on.
            return BridgedEntitlementCapability.GetEntitlements(requestArgs.AccountId, cancellationToken);
        }

        /// <inheritdoc />
        protected override async Task<API.Service.Models.GetEntitledChannels.IResponseModel> GetEntitledChannels(API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (requestArgs == null)
            {
                throw new ArgumentNullException(nameof(requestArgs));
            }

            // Every query is started before any of them is awaited, so the tasks for different
            // consumption contexts can run at the same time.
            var channelQueries = new Dictionary<IConsumptionContext, Task<API.Service.Models.GetEntitledChannels.IResponseModel>>();
            // A null client or network type means all values of that enum. For example, with both
            // null, three client types and two network types give six queries.
            var requestedClientTypes = GetRequestedClientTypes(requestArgs.ClientTypeUsedAtMediaConsumption);
            var requestedNetworkTypes = GetRequestedNetworkTypes(requestArgs.NetworkTypeUsedAtMediaConsumption);
            foreach (var clientType in requestedClientTypes)
            {
                foreach (var networkType in requestedNetworkTypes)
                {
                    try
                    {
                        // This catch only covers a NotSupportedConsumptionContextException thrown
                        // synchronously, before a task is returned. That client and network pair
                        // then gets no entry and is never awaited.
                        channelQueries.Add(new ConsumptionContext(clientType, networkType), BridgedEntitlementCapability.GetEntitledChannels(requestArgs.AccountId, clientType, networkType, cancellationToken));
                    }
                    catch (NotSupportedConsumptionContextException)
                    {
                        /* We ignore this exception in case the LiveTV framework attempts to contact this method with a client type that isn't supported yet 
                        or a realtime value from DRM was unavailable. We'll simply be querying for one less client type.*/
                    }
                }
            }

            // Holds only the successful responses, keyed by the consumption context they came
            // from.
            IConcurrentDictionary<IConsumptionContext, ISuccessResponseModel> successfulChannelQueries = new ThreadSafeDictionary<IConsumptionContext, ISuccessResponseModel>();
            foreach (var channelQuery in channelQueries)
            {
                try
                {
                    // If the result is not a success model, the code below awaits the same task
                    // again. The task has already finished, so that second await returns the
                    // stored result and does not run the query again.
                    var result = await channelQuery.Value.ConfigureAwait(false) as ISuccessResponseModel;
                    if (result != null)
                    {
                        successfulChannelQueries.AddOrUpdate(channelQuery.Key, result, null);
                        continue;
                    }

                    var failureResult = await channelQuery.Value.ConfigureAwait(false) as IErrorResponseModel;
                    if (failureResult != null)
                    {
                        // The first error response, in the dictionary's enumeration order, ends
                        // the whole call. Queries later in that order are not awaited.
                        return failureResult;
                    }
                }
                catch (NotSupportedConsumptionContextException)
                {
                    /* We ignore this exception in case the LiveTV framework attempts to contact this method with a client type that isn't supported yet 
                    or a realtime value from DRM was unavailable. */
                    continue;
                }
            }

            var mergedMatchingChannels = new List<IChannel>();
            // Each aggregation step joins the list built so far with the next response's channels
            // and groups them by Id. A group with one member is kept as it is. A larger group
            // becomes one new Channel that takes the name and resolution of the first entry and
            // the policies of the first two entries. For example, channel 7 with policy p1 from
            // one context and p2 from another becomes a single channel 7 with p1 and p2.
            mergedMatchingChannels = successfulChannelQueries.Values.Aggregate(mergedMatchingChannels, (current, response) => current.Concat(response.MatchingChannels).GroupBy(channel => channel.Id)
                                                                                                                          .Select(channelGroup =>
                                                                                                                          {
                                                                                                                              var duplicateChannels = channelGroup.ToList();
                                                                                                                              if (duplicateChannels.Count == 1)
                                                                                                                              {
                                                                                                                                  return channelGroup.First();
                                                                                                                              }

                                                                                                                              var channelPolicies = duplicateChannels[0].Policies.Concat(duplicateChannels[1].Policies);
                                                                                                                              // Both casts expect the channel to be the concrete
                                                                                                                              // Channel type; any other IChannel implementation
                                                                                                                              // makes this line throw InvalidCastException.
                                                                                                                              return new Channel(duplicateChannels[0].Id, ((Channel)duplicateChannels[0]).Name, channelPolicies, ((Channel)duplicateChannels[0]).SourceVideoResolution);
                                                                                                                          }).ToList());

            // If no query succeeded, for example because every context was unsupported, the result
            // is a success response with an empty channel list.
            return new SuccessResponseModel(mergedMatchingChannels);
        }

        /// <summary>
        /// Returns a one-element array when a value is given; otherwise it returns every defined
        /// ClientType.
        /// </summary>
        private ClientType[] GetRequestedClientTypes(ClientType? clientType)
        {
            if (clientType.HasValue)
            {
                return new[] { clientType.Value };
            }

            return (ClientType[])Enum.GetValues(typeof(ClientType));
        }

        /// <summary>
        /// Works the same way as GetRequestedClientTypes, but for NetworkType.
        /// </summary>
        private NetworkType[] GetRequestedNetworkTypes(NetworkType? networkType)
        {
            if (networkType.HasValue)
            {
                return new[] { networkType.Value };
            }

            return (NetworkType[])Enum.GetValues(typeof(NetworkType));
        }
    }
}
