/*
 * Input for listing an account's entitled broadcasts on the given channels within a DateTime
 * range, for the given consumption contexts.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts
{
    public interface IRequestModel
    {
        AccountIdentifier AccountId { get; }
        IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
        IEnumerable<ChannelIdentifier> Channels { get; }
        IRange<DateTime> TimeWindow { get; }
    }
}
