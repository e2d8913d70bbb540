using Bellelin.Core.Conversion;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Provides value for the site used for CDN.
	/// </summary>
	public class ReadOnlyCDNSiteProvider : IReadOnlySiteProvider
	{
		/// <summary>
		/// Used to retrieve Account data.
		/// </summary>
		protected virtual DomainModel.IReadOnlyAccountProvider AccountProvider { get; }

		/// <summary>
		/// Provides a way to convert from <see cref="DomainModel.IAccount"/> data to <see cref="DataModel.IAccount"/> data.
		/// </summary>
		protected virtual IConverter<DomainModel.IAccount, DataModel.IAccount> DomainToDataAccountConverter { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Bellelin.TV.Application.Providers.ReadOnlyCDNSiteProvider" /> class.
		/// </summary>
		/// <param name="accountProvider">Used to retrieve Account data.</param>
		/// <param name="domainToDataAccountConverter">Provides a way to convert from <see cref="DomainModel.IAccount"/> data to <see cref="DataModel.IAccount"/> data.</param>
		public ReadOnlyCDNSiteProvider(DomainModel.IReadOnlyAccountProvider accountProvider, IConverter<DomainModel.IAccount, DataModel.IAccount> domainToDataAccountConverter)
		{
			AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
			DomainToDataAccountConverter = domainToDataAccountConverter ?? throw new ArgumentNullException(nameof(domainToDataAccountConverter));
		}

		#region Implementation of IReadOnlySiteProvider

		/// <summary>
		/// Asynchronously gets the site asynchronous.
		/// </summary>
		/// <returns>The site asynchronous.</returns>
		protected virtual async Task<string> GetSite(CancellationToken? token)
		{
			// The cancellation token is only checked once the account has loaded, so cancelling
			// does not stop the account lookup itself.
			var account = await AccountProvider.GetActiveAccount().ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();
			// The result is null when the converter yields anything other than a BTAIntegration
			// Account, not only when the account itself is missing.
			return (DomainToDataAccountConverter.Convert(account) as BTAIntegration.Model.Account)?.AccountSite;
		}

		Task<string> IReadOnlySiteProvider.GetSite()
		{
			// This entry point and the parameterless GetValue share one implementation and run
			// with no cancellation token.
			return GetSite(default(CancellationToken?));
		}

		Task<string> IValueProvider<string>.GetValue(CancellationToken? token)
		{
			return GetSite(token);
		}

		Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue()
		{
			return GetSite(default(CancellationToken?));
		}

		#endregion
	}
}
