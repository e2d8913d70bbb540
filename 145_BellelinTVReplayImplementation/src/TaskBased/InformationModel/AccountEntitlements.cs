/*
 * Immutable value pairing an account identifier with a flag for whether that account may
 * fast-forward. The constructor rejects a null identifier, and both values can be read only
 * through the explicit IAccountEntitlements members.
 */
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using System;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class AccountEntitlements : IAccountEntitlements
    {
        private readonly AccountIdentifier _AccountId;
        private readonly bool _IsEntitledToFastForward;

        public AccountEntitlements(AccountIdentifier accountId, bool isEntitledToFastForward)
        {
            _AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            _IsEntitledToFastForward = isEntitledToFastForward;
        }

        AccountIdentifier IAccountEntitlements.AccountId => _AccountId;
        bool IAccountEntitlements.IsEntitledToFastForward => _IsEntitledToFastForward;
    }
}
