/*
 * Request for an account's entitled broadcasts on chosen channels within a time window, across
 * consumption contexts. All four arguments are null-checked in order: account, contexts, channels,
 * window. Empty sequences pass, and both sequences are kept as the same references, so a lazy one
 * is enumerated again on each read.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId,
                            IEnumerable<IConsumptionContext> mediaConsumptionContexts,
                            IEnumerable<ChannelIdentifier> channels,
                            IRange<DateTime> timeWindow)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            MediaConsumptionContexts = mediaConsumptionContexts ?? throw new ArgumentNullException(nameof(mediaConsumptionContexts));
            Channels = channels ?? throw new ArgumentNullException(nameof(channels));
            // Only null is rejected; the window's bounds are not compared here, so whatever range
            // the IRange holds is passed on.
            TimeWindow = timeWindow ?? throw new ArgumentNullException(nameof(timeWindow));
        }

        public AccountIdentifier AccountId { get; }
        public IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
        public IEnumerable<ChannelIdentifier> Channels { get; }
        public IRange<DateTime> TimeWindow { get; }
    }
}
