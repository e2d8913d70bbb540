/*
 * Summarises replay availability of a broadcast into a ReplayInfo. Policies are looked up in both
 * the offered and the entitled broadcast, each time for the caller's consumption context and for a
 * fixed managed client on a managed network, which stands for replay on TV. For each of these four
 * lookups the result records whether a policy was found and when its replay session start window
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using static Bellelin.TV.DomainModel.Airing;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;

namespace Bellelin.TV.Application.ContextMappers.Replay
{
    public class ReplayInfoToAiringReplayInfoContextMapper : BaseConverter<Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext>, ReplayInfo>
    {
        /// <summary>
        /// Fixed managed/managed context for the TV lookups; static because it is the same for
        /// every conversion.
        /// </summary>
        private static readonly IConsumptionContext _ReplayOnTVConsumptionContext = new ConsumptionContext(ClientType.Managed, NetworkType.Managed);

        protected override ReplayInfo Convert(Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext> source)
        {
            ReplayInfo target = null;
            if (source != null)
            {
                IOfferedBroadcast offeredBroadcast = source.Item1;
                IEntitledBroadcast entitledBroadcast = source.Item2;
                IConsumptionContext context = source.Item3;


                // Either broadcast may be null; then null policies reach the lookup, which returns
                // null, so the matching flag is false and its end is null.
                IBroadcastReplayPolicy offeredPolicy = SelectReplayPolicy(offeredBroadcast?.ReplayPolicies, context);
                IBroadcastReplayPolicy offeredTVPolicy = SelectReplayPolicy(offeredBroadcast?.ReplayPolicies, _ReplayOnTVConsumptionContext);

                IBroadcastReplayPolicy entitlementPolicy = SelectReplayPolicy(entitledBroadcast?.ReplayPolicies, context);
                IBroadcastReplayPolicy entitlementTVPolicy = SelectReplayPolicy(entitledBroadcast?.ReplayPolicies, _ReplayOnTVConsumptionContext);

                // Arguments run offered then entitled, each as found-in-context, found-on-TV,
                // end-in-context, end-on-TV.
                target = new ReplayInfo(
                    offeredPolicy != null,
                    offeredTVPolicy != null,
                    offeredPolicy?.StartReplaySessionWindow.End,
                    offeredTVPolicy?.StartReplaySessionWindow.End,
                    entitlementPolicy != null,
                    entitlementTVPolicy != null,
                    entitlementPolicy?.StartReplaySessionWindow.End,
                    entitlementTVPolicy?.StartReplaySessionWindow.End);
            }

            return target;
        }

        /// <summary>
        /// Matches on the ClientType and NetworkType of each policy's consumption conditions rather
        /// than on the dictionary key, so the keys' equality plays no part; the first match in the
        /// dictionary's enumeration order wins.
        /// </summary>
        private static IBroadcastReplayPolicy SelectReplayPolicy(IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies,IConsumptionContext consumptionContext)
        {
            if (policies == null)
            {
                return null;
            }

            return policies.Values.FirstOrDefault(p =>
                p.MediaConsumptionConditions.ClientType == consumptionContext.ClientType &&
                p.MediaConsumptionConditions.NetworkType == consumptionContext.NetworkType);
        }
    }
}
