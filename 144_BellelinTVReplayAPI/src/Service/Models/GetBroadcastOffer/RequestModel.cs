/*
 * Request for the offer of one broadcast to an account over several consumption contexts. Checks
 * run account, contexts, broadcast, so with both account and broadcast null the exception names
 * accountId. An empty context sequence passes and is stored as the same reference.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId,
                            IEnumerable<IConsumptionContext> mediaConsumptionContexts,
                            BroadcastIdentifier broadcastId)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            MediaConsumptionContexts = mediaConsumptionContexts ?? throw new ArgumentNullException(nameof(mediaConsumptionContexts));
            BroadcastId = broadcastId ?? throw new ArgumentNullException(nameof(broadcastId));
        }

        public BroadcastIdentifier BroadcastId { get; }
        public AccountIdentifier AccountId { get; }
        public IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
    }
}
