using Bellelin.Core;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.Services.AccountService;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using IDataUser = Bellelin.TV.DataModel.IUser;

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// A service providing methods to access accounts and their data.
	/// </summary>
	public class AccountService : IAccountService
	{
		/// <summary>
		/// An <see cref="IComponentSelector{T}" /> which selects the <see cref="IAccountService" />
		/// with specific data.
		/// </summary>
		protected virtual IComponentSelector<Services.AccountService.IAccountService> DataAccountServiceSelector { get; }

		/// <summary>
		/// A <see cref="IConverter{TSource,TResult}" /> which converts a <see cref="IGetAccountsResult" />
		/// to an <see cref="IDomainModelResult{T}" />.
		/// </summary>
		protected virtual IConverter<IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>> DataAccountsResultToDomainModelResultConverter { get; }

		/// <summary>
		/// Constructs the <see cref="AccountService" />.
		/// </summary>
		/// <param name="dataAccountService">
		/// The <see cref="IComponentSelector{T}" /> which selects the data <see cref="Services.AccountService.IAccountService" />.
		/// </param>
		public AccountService(IComponentSelector<Services.AccountService.IAccountService> dataAccountService)
			: this(
				dataAccountService,
				ConverterFactory.AccountConverter
			)
		{
		}

		/// <summary>
		/// Constructs the <see cref="AccountService" />.
		/// </summary>
		/// <param name="dataAccountService">
		/// The <see cref="IComponentSelector{T}" /> which selects the data <see cref="Services.AccountService.IAccountService" />.
		/// </param>
		/// <param name="dataAccountsResultToDomainModelResultConverter">
		/// The <see cref="IConverter{TSource,TResult}" /> which converts a <see cref="IGetAccountsResult" />
		/// to an <see cref="IDomainModelResult{T}" />.
		/// </param>
		protected AccountService(
			IComponentSelector<Services.AccountService.IAccountService> dataAccountService,
			IConverter<IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>> dataAccountsResultToDomainModelResultConverter
		)
		{
			// Both dependencies are checked when the service is constructed, so a missing one
			// fails at construction rather than on the first lookup.
			DataAccountServiceSelector = dataAccountService ?? throw new ArgumentNullException(nameof(dataAccountService));
			DataAccountsResultToDomainModelResultConverter = dataAccountsResultToDomainModelResultConverter ?? throw new ArgumentNullException(nameof(dataAccountsResultToDomainModelResultConverter));
		}

		/// <summary>
		/// Retrieves the list of accounts mapped to the passed user.
		/// </summary>
		/// <param name="user">The user on which the accounts are searched.</param>
		/// <returns>The list of accounts mapped to the passed user.</returns>
		Task<IDomainModelResult<ICollection<IAccount>>> IAccountService.GetAccounts(IUser user)
		{
			// The explicit interface member has no token and therefore always calls the
			// overridable method without cancellation.
			return GetAccounts(user);
		}

		/// <summary>
		/// Retrieves the list of accounts mapped to the passed user.
		/// </summary>
		/// <param name="user">The user on which the accounts are searched.</param>
		/// <param name="token">An optional token which can be used to cancel this asynchronous operation.</param>
		/// <returns>The list of accounts mapped to the passed user.</returns>
		protected virtual async Task<IDomainModelResult<ICollection<IAccount>>> GetAccounts(IUser user, CancellationToken? token = default)
		{
			// The data service is chosen per call through the selector, so the selection may
			// depend on the token and can complete asynchronously; ConfigureAwait(false) keeps the
			// continuation off any captured context.
			var dataAccountService = await DataAccountServiceSelector
				.SelectComponent(token)
				.ConfigureAwait(continueOnCapturedContext: false);

			// A user that does not implement IDecoratorPattern<IDataUser> yields null here, and
			// that null is passed on to the data service unchanged rather than rejected.
			var dataUser = (user as IDecoratorPattern<IDataUser>)?.DecoratedObject;

			var accountsRequestResult = await dataAccountService
				.GetAccounts(
					dataUser
				)
				.ConfigureAwait(continueOnCapturedContext: false);

			// Cancellation is only checked after the data call has returned, so a cancelled
			// request still waits for that call but its result is discarded instead of converted.
			token?.ThrowIfCancellationRequested();

			// Conversion is the last step, so any error reported by the data result is mapped by
			// the converter rather than thrown here.
			return DataAccountsResultToDomainModelResultConverter.Convert(accountsRequestResult);
		}
	}
}
