using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.AccountSelection
{
	/// <summary>
	/// An interface definition for a ViewModel that allows users to select an account to work with from a list of known accounts.
	/// </summary>
	public interface IAccountSelectionViewModel
	{
		/// <summary>
		/// Returns the account that has been displayed in the landing page.
		/// </summary>
		IAccount ActiveAccount { get; set; }

		/// <summary>
		/// Returns all accounts that are available for the customer.
		/// </summary>
		IEnumerable<IAccount> Accounts { get; }

		/// <summary>
		/// Refreshes account data of the current cable operator context.
		/// </summary>
		/// <returns>An awaitable operation.</returns>
		Task RefreshData();

		/// <summary>
		/// Updates the account applicable for the platform.
		/// </summary>
		/// <returns>Returns a boolean with a value of true if the account was successfully updated, or false if no account was available.</returns>
		Task<bool> UpdateSettings();
	}
}
