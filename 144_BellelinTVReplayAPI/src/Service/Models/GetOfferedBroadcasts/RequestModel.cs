/*
 * Request for the broadcasts offered to an account on chosen channels within a time window, across
 * consumption contexts. Arguments are null-checked in constructor order: account, contexts,
 * channels, window. Empty sequences pass, and each sequence is stored as the same reference.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts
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
            // Only a null window is rejected; its start and end are not compared, so any range
            // held by the IRange is kept.
            TimeWindow = timeWindow ?? throw new ArgumentNullException(nameof(timeWindow));
        }

        public AccountIdentifier AccountId { get; }
        public IEnumerable<ChannelIdentifier> Channels { get; }
        public IRange<DateTime> TimeWindow { get; }
        public IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
    }
}
