using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.RetrieveAccounts;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Retrieves the user's accounts by running the account retrieval use case with the injected
    /// services.
    /// </summary>
    public class RetrieveAccountsCommand : BaseCommand<ResponseModel>, IRetrieveAccountsCommand
    {
        /// <summary>
        /// Creates a new instance of one of <see cref="RetrieveAccountsCommand"/>.
        /// </summary>
        public RetrieveAccountsCommand(IAccountService accountService,
            IValueProvider<IUser> readOnlyUserProvider, IReadOnlyAccountProvider readOnlyAccountProvider)
        {
            // No null checks are done here; a missing dependency shows up only when the use case
            // runs.
            AccountService = accountService;
            ReadOnlyUserProvider = readOnlyUserProvider;
            ReadOnlyAccountProvider = readOnlyAccountProvider;
        }

        /// <summary>
        /// Gets or sets an instance of one of <see cref="IAccountService"/>.
        /// </summary>
        protected virtual IAccountService AccountService { get; }

        /// <summary>
        /// Gets or sets an instance of one of <see cref="IValueProvider{T}"/> for one of <see cref="IUser"/>.
        /// </summary>
        protected virtual IValueProvider<IUser> ReadOnlyUserProvider { get; }
        /// <summary>
        /// Gets or sets an instance of one of <see cref="IReadOnlyAccountProvider"/>.
        /// </summary>
        protected virtual IReadOnlyAccountProvider ReadOnlyAccountProvider { get; }
        
        /// <inherit />
        protected override Task<ResponseModel> Execute(CancellationToken? cancellationToken = null)
        {
            // A new use case is created on every run, so no state is kept between executions.
            return new UseCases.RetrieveAccounts(AccountService, ReadOnlyUserProvider, ReadOnlyAccountProvider)
                .Execute(cancellationToken);
        }

        /// <inherit />
        protected override bool CanExecute() => true;
    }
}
