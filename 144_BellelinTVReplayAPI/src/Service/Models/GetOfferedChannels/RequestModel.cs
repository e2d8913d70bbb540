/*
 * Request for the channels offered to an account across consumption contexts. Both arguments must
 * be non-null, with the account checked first. An empty context sequence is accepted and stored as
 * given.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedChannels
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId, IEnumerable<IConsumptionContext> mediaConsumptionContexts)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            MediaConsumptionContexts = mediaConsumptionContexts ?? throw new ArgumentNullException(nameof(mediaConsumptionContexts));
        }

        public AccountIdentifier AccountId { get; }
        public IEnumerable<IConsumptionContext> MediaConsumptionContexts { get; }
    }
}
