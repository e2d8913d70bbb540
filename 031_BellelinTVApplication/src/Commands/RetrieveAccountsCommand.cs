#region

using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

#endregion

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Represents the use case that retrieves a user's account from the domain model.
    /// </summary>
    public interface IRetrieveAccountsCommand : ICommandWithResult<Task<RetrieveAccounts.ResponseModel>>
    {
    }

    /// <summary>
    /// This is the implementation of the use case that retrieves a user's account from the domain model.
    /// </summary>
    public class RetrieveAccountsCommand : IRetrieveAccountsCommand
    {
        private readonly IAccountService _AccountService;
        private readonly IReadOnlyUserProvider _ReadOnlyUserProvider;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;

        /// <summary>
        /// Creates a new instance of the <see cref="RetrieveAccountsCommand"/> class.
        /// </summary>
        public RetrieveAccountsCommand(IAccountService accountService, IReadOnlyUserProvider readOnlyUserProvider, IReadOnlyAccountProvider readOnlyAccountProvider)
        {
            // The dependencies are not null-checked, unlike in the other commands, so a null one
            // fails only when Execute runs.
            _AccountService = accountService;
            _ReadOnlyUserProvider = readOnlyUserProvider;
            _ReadOnlyAccountProvider = readOnlyAccountProvider;
        }

        /// <summary>
        /// Gets the account service.
        /// </summary>
        protected virtual IAccountService AccountService
        {
            get
            {
                return _AccountService;
            }
        }

        /// <summary>
        /// Gets the read-only user provider.
        /// </summary>
        protected virtual IReadOnlyUserProvider ReadOnlyUserProvider
        {
            get
            {
                return _ReadOnlyUserProvider;
            }
        }

        /// <summary>
        /// Gets the Read-only account provider.
        /// </summary>
        protected virtual IReadOnlyAccountProvider ReadOnlyAccountProvider
        {
            get
            {
                return _ReadOnlyAccountProvider;
            }
        }

        /// <summary>
        /// Always true; any failure shows up in the returned task or response model.
        /// </summary>
        bool ICommandWithResult<Task<RetrieveAccounts.ResponseModel>>.CanExecute()
        {
            return true;
        }

        public Task<RetrieveAccounts.ResponseModel> Execute()
        {
            // A new use case instance is built on every call, so no state is carried from one
            // execution to the next.
            return new UseCases.RetrieveAccounts(_AccountService, _ReadOnlyUserProvider, _ReadOnlyAccountProvider).Execute();
        }
    }
}
