/*
 * Request for an account's entitled channels across consumption contexts. Both arguments must be
 * non-null, with the account checked first. An empty context sequence passes and is kept as the
 * same reference.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitledChannels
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
