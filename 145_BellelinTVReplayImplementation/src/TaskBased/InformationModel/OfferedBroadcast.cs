/*
 * A broadcast as offered, identified by id and station, with replay policies keyed by consumption
 * context. No account is attached.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.Core.Identification;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class OfferedBroadcast : Broadcast, IOfferedBroadcast
    {
        private readonly IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> _Policies;

        /// <summary>
        /// Null policies throw ArgumentNullException. The dictionary reference is kept as given.
        /// </summary>
        public OfferedBroadcast(BroadcastIdentifier id, StationIdentifier stationId, IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies) : base(id, stationId)
        {
            _Policies = policies ?? throw new ArgumentNullException(nameof(policies));
        }

        #region IOfferedBroadcast Members

        IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> IOfferedBroadcast.ReplayPolicies => _Policies;

        #endregion
    }
}
