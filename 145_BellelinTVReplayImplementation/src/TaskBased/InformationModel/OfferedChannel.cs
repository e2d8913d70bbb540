/*
 * A channel as offered, identified by id and station, carrying per-consumption-context channel
 * replay policies with no account.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.Core.Identification;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class OfferedChannel : Channel, IOfferedChannel
    {
        private readonly IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> _Policies;

        /// <summary>
        /// Rejects null policies with ArgumentNullException and stores the dictionary reference
        /// unchanged.
        /// </summary>
        public OfferedChannel(ChannelIdentifier id, StationIdentifier stationId, IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> policies) : base(id, stationId)
        {
            _Policies = policies ?? throw new ArgumentNullException(nameof(policies));
        }

        #region IOfferedChannel Members

        IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> IOfferedChannel.ReplayPolicies => _Policies;

        #endregion
    }
}
