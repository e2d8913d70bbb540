/*
 * Request for one account's entitlements to one broadcast over several consumption contexts.
 * Arguments are null-checked in constructor order, so the first null one names the exception. An
 * empty context sequence is accepted and kept as the same reference, so a lazy sequence is
 * enumerated again on each read.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId, IEnumerable<IConsumptionContext> mediaConsumptionContexts,
                            BroadcastIdentifier broadcastId)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            MediaConsumptionContexts = mediaConsumptionContexts ?? throw new ArgumentNullException(nameof(mediaConsumptionContexts));
            BroadcastId = broadcastId ?? throw new ArgumentNullException(nameof(broadcastId));
        }

        public AccountIdentifier AccountId { get; }
        public IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
        public BroadcastIdentifier BroadcastId { get; }
    }
}
