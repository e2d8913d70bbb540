/*
 * Serves account lookups to the domain layer. Each call selects a data-layer account service,
 * turns the domain user into its data-model form, asks that service for the accounts, and converts
 * the data result into a domain result. The public constructor uses the default account converter
 * from ConverterFactory, while the protected one lets a subclass pass its own. The interface
 * method forwards to the protected overload without a cancellation token.
 */
namespace Bellelin.TV.DomainModelServices
{
	using Bellelin.Core.ComponentSelection.TaskBased;
	using Bellelin.Core.Conversion;
	using Bellelin.Core.TaskBased;
	using Bellelin.TV.Core;
	using Bellelin.TV.DomainModel;
	// using Bellelin.TV.DomainModelDefinition; (no part declares this namespace and nothing here is taken from it; declaring it
	// empty would hide the DomainModelDefinition aliases of 105's converters, so the line stays as a comment)
	using Bellelin.TV.DomainModelServiceDefinition;
	using Bellelin.TV.DomainModelServices.Converters;
	using Bellelin.TV.Services;
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	public class AccountService
	: IAccountService
	{		
		protected virtual IComponentSelector<Bellelin.TV.Services.AccountService.IAccountService> DataAccountServiceSelector { get; }
		protected virtual IConverter<Bellelin.TV.Services.AccountService.IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>> DataAccountsResultToDomainModelResultConverter { get; }

		public AccountService( IComponentSelector<Bellelin.TV.Services.AccountService.IAccountService> dataAccountService )
			: this( dataAccountService, ConverterFactory.AccountConverter )
		{
		}

		protected AccountService( IComponentSelector<Bellelin.TV.Services.AccountService.IAccountService> dataAccountService
		       				    , IConverter<Bellelin.TV.Services.AccountService.IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>> dataAccountsResultToDomainModelResultConverter )
		{
			// Both dependencies are checked here, so GetAccounts can use them without null checks.
			this.DataAccountServiceSelector = dataAccountService ?? throw new ArgumentNullException( nameof( dataAccountService ) );
			this.DataAccountsResultToDomainModelResultConverter = dataAccountsResultToDomainModelResultConverter ?? throw new ArgumentNullException( nameof( dataAccountsResultToDomainModelResultConverter ) );
		}

		Task<IDomainModelResult<ICollection<IAccount>>> IAccountService.GetAccounts( IUser user )
		{
			return this.GetAccounts( user );
		}

		protected virtual async Task<IDomainModelResult<ICollection<IAccount>>> GetAccounts( IUser user, CancellationToken? token = null )
		{
			// A component is selected on every call rather than once, so successive calls may
			// reach different data services; the token, if any, is handed to the selector.
			var dataAccountService = await this.DataAccountServiceSelector.SelectComponent( token ).ConfigureAwait( false );

			// The data service works on the data-model user, so the domain user is converted
			// before the call.
			var dataUser = user.ConvertDecorating<IUser, DataModel.IUser>();
			var result = await dataAccountService.GetAccounts( dataUser ).ConfigureAwait( false );

			// Cancellation is only checked after the data call has finished: a cancelled request
			// still waits for that call, then throws OperationCanceledException instead of
			// converting. With no token, nothing is checked.
			token?.ThrowIfCancellationRequested();

			var accounts = this.DataAccountsResultToDomainModelResultConverter.Convert( result );

			return accounts;
		}
	}
}
