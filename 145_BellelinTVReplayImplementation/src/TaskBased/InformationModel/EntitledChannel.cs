/*
 * A channel, identified by its id and station, bound to one account and to its
 * per-consumption-context channel replay policies. These are readable only through
 * IEntitledChannel.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.Core.Identification;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class EntitledChannel : Channel, IEntitledChannel
    {
        private readonly AccountIdentifier _AccountId;
        private readonly IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> _Policies;

        /// <summary>
        /// Only the id and station id come from the offered channel. Its policies are ignored in
        /// favour of the policies argument.
        /// </summary>
        public EntitledChannel(IOfferedChannel offeredChannel, AccountIdentifier accountId, IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> policies) : this(offeredChannel.Id, offeredChannel.StationId, accountId, policies)
        {
            // only pass-by-value to Channel class
        }

        /// <summary>
        /// A null account or null policies throws ArgumentNullException. The dictionary is stored
        /// by reference.
        /// </summary>
        public EntitledChannel(ChannelIdentifier channelId, StationIdentifier stationId, AccountIdentifier accountId, IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> policies) : base(channelId, stationId)
        {
            _AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            _Policies = policies ?? throw new ArgumentNullException(nameof(policies));
        }

        #region IEntitledChannel Members

        AccountIdentifier IEntitledChannel.AccountId => _AccountId;
        IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> IEntitledChannel.ReplayPolicies => _Policies;

        #endregion
    }
}
