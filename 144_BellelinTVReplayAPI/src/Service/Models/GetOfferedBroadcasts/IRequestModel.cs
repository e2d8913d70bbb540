/*
 * Describes a request for offered broadcasts: one account, the channels to search, a DateTime
 * range as the time window, and the consumption contexts.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts {
    public interface IRequestModel {
        AccountIdentifier AccountId { get; }
        IEnumerable<ChannelIdentifier> Channels { get; }
        IRange<DateTime> TimeWindow { get; }
        IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
    }
}
