using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core;

using DomainModelIAccount = Bellelin.TV.DomainModel.IAccount;
using DataModelIAccount = Bellelin.TV.DataModel.IAccount;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>Provides a read-only BTA account provider</summary>
	public class ReadOnlyBTAAccountProvider : IReadOnlyAccountProvider
	{
		#region Constructors
		/// <summary>Creates an instance of a <see cref="ReadOnlyBTAAccountProvider"/></summary>
		/// <param name="readOnlyDomainModelAccountProvider">A provider to the decorated BTA account<para>Required</para></param>
		/// <exception cref="ArgumentNullException"><paramref name="readOnlyDomainModelAccountProvider"/> is null</exception>
		public ReadOnlyBTAAccountProvider(DomainModel.IReadOnlyAccountProvider readOnlyDomainModelAccountProvider)
		{
			ReadOnlyDomainModelAccountProvider = readOnlyDomainModelAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyDomainModelAccountProvider));
		}
		#endregion

		#region Instance properties
		#region ReadOnlyDomainModelAccountProvider
		/// <summary>[Protected] Gets the decorated domain model read-only account provider</summary>
		protected virtual DomainModel.IReadOnlyAccountProvider ReadOnlyDomainModelAccountProvider { get; }
		#endregion
		#endregion

		#region Instance methods
		#region GetActiveAccount
		/// <summary>[Protected] Gets the active account</summary>
		/// <param name="cancellationToken">A cancellation token that can be used to cancel this operation<para>Optional</para></param>
		/// <returns>A task that represents the asynchronous operation. The task object contains the <see cref="Account"/></returns>
		protected virtual async Task<Account> GetActiveAccount(CancellationToken? cancellationToken = null) => (await ReadOnlyDomainModelAccountProvider.GetActiveAccount().ConfigureAwait(false)).ConvertDecorating<DomainModelIAccount, DataModelIAccount>() as Account;
		#endregion
		#endregion

		#region IReadOnlyAccountProvider Members
		/// <summary>Gets the active account</summary>
		/// <returns>A task that represents the asynchronous operation. The task object contains the <see cref="Account"/></returns>
		Task<Account> IReadOnlyAccountProvider.GetActiveAccount() => GetActiveAccount(CancellationToken.None);
		#endregion
	}
}
