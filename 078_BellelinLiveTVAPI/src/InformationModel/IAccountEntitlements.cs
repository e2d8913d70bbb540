/*
 * Pairs one account's identifier with the entitlements that account holds.
 */
using System.Collections.Generic;

namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IAccountEntitlements
	{
		AccountIdentifier AccountId { get; }
		IEnumerable<IEntitlement> Entitlements { get; }
	}
}
