using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// The stored account, read without asking the back-end, or null while none is stored (before the first log-in),
	/// as the account-nullable BTA request parameter factories and the cast notification service resolve it under the
	/// "OfflineAccountProvider" key (031's persistent storage answered null there; 087's throws
	/// <see cref="Accounts.AccountNotRetrievedException"/>).
	/// </summary>
	public class OfflineAccountProvider : IReadOnlyAccountProvider
	{
		private readonly IReadOnlyAccountProvider _StoredAccountProvider;

		public OfflineAccountProvider(IReadOnlyAccountProvider storedAccountProvider)
		{
			_StoredAccountProvider = storedAccountProvider ?? throw new System.ArgumentNullException(nameof(storedAccountProvider));
		}

		public IAccount ActiveAccount => _StoredAccountProvider.ActiveAccount;

		public async Task<IAccount> GetActiveAccount()
		{
			try
			{
				return await _StoredAccountProvider.GetActiveAccount().ConfigureAwait(false);
			}
			catch (Accounts.AccountNotRetrievedException)
			{
				return null;
			}
		}
	}
}
