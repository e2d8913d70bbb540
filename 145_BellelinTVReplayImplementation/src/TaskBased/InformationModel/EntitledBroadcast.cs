/*
 * A broadcast, identified by its id and station, tied to one account and to the replay policies
 * that apply to it in each consumption context. Its account and policies are visible only through
 * the explicit IEntitledBroadcast members.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.Core.Identification;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class EntitledBroadcast : Broadcast, IEntitledBroadcast
    {
        private readonly AccountIdentifier _AccountId;
        private readonly IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> _Policies;

        /// <summary>
        /// Only Id and StationId are taken from the offered broadcast. The offered broadcast's own
        /// replay policies are not used; the caller passes the policies separately.
        /// </summary>
        public EntitledBroadcast(IOfferedBroadcast offeredBroadcast, AccountIdentifier accountId, IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies) : this(offeredBroadcast.Id, offeredBroadcast.StationId, accountId, policies)
        {
            // only pass-by-value to Broadcast class
        }

        /// <summary>
        /// A null account or null policies throws ArgumentNullException. The dictionary reference
        /// is kept as given, without copying.
        /// </summary>
        public EntitledBroadcast(BroadcastIdentifier id, StationIdentifier stationId, AccountIdentifier accountId, IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies) : base(id, stationId)
        {
            _AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            _Policies = policies ?? throw new ArgumentNullException(nameof(policies));
        }

        #region IEntitledBroadcast Members

        /// <summary>
        /// An explicit implementation, so a caller must hold the object as IEntitledBroadcast to
        /// read AccountId or ReplayPolicies.
        /// </summary>
        AccountIdentifier IEntitledBroadcast.AccountId => _AccountId;
        IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> IEntitledBroadcast.ReplayPolicies => _Policies;

        #endregion
    }
}
