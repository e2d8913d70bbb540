/*
 * Exposes a use case as a command whose context is the account the user picked after being asked
 * to choose one. The constructor stores the application, the read-only user provider and the
 * account storage. Each execution builds a new use case from them, passes the account and token
 * through, and returns the use case's task directly.
 */
using System.Threading;
using System.Threading.Tasks;
// using Bellelin.Core.Commands.TaskBased; // no part declares this namespace; nothing here uses it
using Bellelin.Core.Validation;

namespace Bellelin.TV.Application.Commands
{
    using Application = Bellelin.TV.Application.Application.Application;

    public class SelectAccountAfterAccountSelectionIsPromptedForUserCommand
		: BaseContextualCommand<DomainModel.IAccount, UseCases.SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>
	{
		public SelectAccountAfterAccountSelectionIsPromptedForUserCommand(Application application, Bellelin.Core.Providers.TaskBased.IValueProvider<DomainModel.IUser> readOnlyUserProvider, Providers.IAccountStorage accountStorage)
		{
			Application = application;
			ReadOnlyUserProvider = readOnlyUserProvider;
			AccountStorage = accountStorage;
		}

		protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<DomainModel.IUser> ReadOnlyUserProvider
		{
			get;
		}

		protected virtual Providers.IAccountStorage AccountStorage
		{
			get;
		}


		protected virtual Application Application
		{
			get;
		}

		/// <summary>
		/// The command reports itself unavailable when no account is given; any non-null account
		/// passes.
		/// </summary>
		protected override bool CanExecute(DomainModel.IAccount context)
		{
			return context != null;
		}

		protected override Task<UseCases.SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel> Execute(DomainModel.IAccount context, CancellationToken? cancellationToken)
		{
			// A fresh use case is built on every call, so no state carries over between
			// executions.
			var useCase = new UseCases.SelectAccountAfterAccountSelectionIsPromptedForUser(Application, ReadOnlyUserProvider, AccountStorage);

			return useCase.Execute(context, cancellationToken);
		}
	}
}
