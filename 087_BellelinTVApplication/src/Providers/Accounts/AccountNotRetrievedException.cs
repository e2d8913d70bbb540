using System;

namespace Bellelin.TV.Application.Providers.Accounts
{
	/// <summary>
	/// Thrown by <see cref="AccountPersistentStorage"/> when no last used account is found in the settings.
	/// </summary>
	public class AccountNotRetrievedException : Exception
	{
		public AccountNotRetrievedException()
			: base("No last used account found in the settings.")
		{
		}
	}
}
