/*
 * Immutable replay policy for one broadcast, bundling its consumption conditions, whether
 * blacklisting applies to it, and the DateTime window in which a replay session may be started.
 * Every reference argument is checked for null in the constructor, so the explicit
 * IBroadcastReplayPolicy getters never return null for them.
 */
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using System;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class BroadcastReplayPolicy : IBroadcastReplayPolicy
    {
        private readonly BroadcastIdentifier _BroadcastId;
        private readonly IConsumptionContext _MediaConsumptionConditions;
        private readonly bool _IsSubjectToBlacklisting;
        private readonly IRange<DateTime> _StartReplaySessionWindow;

        public BroadcastReplayPolicy(BroadcastIdentifier broadcastId,
                                     IConsumptionContext mediaConsumptionConditions,
                                     bool isSubjectToBlackListing,
                                     IRange<DateTime> startReplaySessionWindow)
        {
            _BroadcastId = broadcastId ?? throw new ArgumentNullException(nameof(broadcastId));
            _MediaConsumptionConditions = mediaConsumptionConditions ?? throw new ArgumentNullException(nameof(mediaConsumptionConditions));
            // The boolean is stored as given; only the three reference arguments can fail
            // construction, each with an ArgumentNullException naming its parameter.
            _IsSubjectToBlacklisting = isSubjectToBlackListing;
            _StartReplaySessionWindow = startReplaySessionWindow ?? throw new ArgumentNullException(nameof(startReplaySessionWindow));
        }
        BroadcastIdentifier IBroadcastReplayPolicy.BroadcastId => _BroadcastId;
        IConsumptionContext IBroadcastReplayPolicy.MediaConsumptionConditions => _MediaConsumptionConditions;
        bool IBroadcastReplayPolicy.IsSubjectToBlacklisting => _IsSubjectToBlacklisting;
        IRange<DateTime> IBroadcastReplayPolicy.StartReplaySessionWindow => _StartReplaySessionWindow;
    }
}
