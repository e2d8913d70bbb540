/*
 * Entitlements request for one account; a null account id throws ArgumentNullException naming
 * accountId.
 */
using System;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.Service.Models.GetEntitlements
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
        }

        public AccountIdentifier AccountId { get; }
    }
}
