/*
 * Carries the candidate accounts to AccountSelectionRequired handlers, which report their choice
 * by setting SelectedAccount.
 */
using Bellelin.TV.DomainModel;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Providers
{
    public class AccountSelectionRequiredEventArgs
    {
        public ICollection<IAccount> AvailableAccounts { get; set; }
        public IAccount SelectedAccount { get; set; }
    }
}
