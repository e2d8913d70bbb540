/*
 * Carries the accounts offered for choice and the one picked, as two settable properties.
 */
using System.Collections.Generic;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Providers
{
	public class AccountSelectionRequiredEventArgs
	{
		public ICollection<IAccount> AvailableAccounts { get; set; }
		public IAccount SelectedAccount { get; set; }
	}
}
