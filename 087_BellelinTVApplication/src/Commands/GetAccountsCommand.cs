using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.TV.Application.ResponseModels;
using static Bellelin.TV.Application.UseCases.RetrieveAccounts;
using TaskBased = Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Returns accounts either from a prefilled list, when one is available, or by retrieving them
    /// from the account service.
    /// </summary>
    public class GetAccountsCommand : BaseCommand<GetAccountsResponseModel>, IGetAccountsCommand
    {
        /// <summary>
        /// Creates a new instance of one of <see cref="GetAccountsCommand"/>.
        /// </summary>
        public GetAccountsCommand(ICommand<GetPrefilledAccountsResponseModel> getPrefilledAccountsCommand, TaskBased.ICommand<ResponseModel> retrieveAccountsCommand, IExecutionCapable getPrefilledAccountsExecutionCapable)
        {
            GetPrefilledAccountsCommand = getPrefilledAccountsCommand ?? throw new ArgumentNullException(nameof(getPrefilledAccountsCommand));
            RetrieveAccountsCommand = retrieveAccountsCommand ?? throw new ArgumentNullException(nameof(retrieveAccountsCommand));
            GetPrefilledAccountsExecutionCapable = getPrefilledAccountsExecutionCapable ?? throw new ArgumentNullException(nameof(getPrefilledAccountsExecutionCapable));
        }

        /// <summary>
        /// Gets or sets the <see cref="ICommand"/> for one of <see cref="GetPrefilledAccountsResponseModel"/>.
        /// </summary>
        protected virtual ICommand<GetPrefilledAccountsResponseModel> GetPrefilledAccountsCommand { get; }

        /// <summary>
        /// Gets or sets the <see cref="ICommand"/> for one of <see cref="ResponseModel"/>.
        /// </summary>
        protected virtual TaskBased.ICommand<ResponseModel> RetrieveAccountsCommand { get; }

        /// <summary>
        /// Gets or sets the <see cref="IExecutionCapable"/> for one of <see cref="GetPrefilledAccountsResponseModel"/>.
        /// </summary>
        protected virtual IExecutionCapable GetPrefilledAccountsExecutionCapable { get; }

        /// <inherit />
        protected override bool CanExecute() => true;

        /// <inherit />
        protected override async Task<GetAccountsResponseModel> Execute(CancellationToken? cancellationToken = null)
        {
            GetAccountsResponseModel responseModel;
            // Prefilled accounts take priority; the service is called only when none are
            // available, so the retrieval step is skipped entirely.
            if (GetPrefilledAccountsExecutionCapable.CanExecute())
            {
                // Exactly one of the two response parts is set; the other is null, so callers must
                // check which one holds the result.
                responseModel = new GetAccountsResponseModel(GetPrefilledAccountsCommand.Execute(), null);
            }
            else
            {
                // The cancellation token reaches only the service retrieval; the prefilled path
                // runs synchronously and ignores it.
                var executionResult = await RetrieveAccountsCommand.Execute(cancellationToken).ConfigureAwait(false);
                responseModel = new GetAccountsResponseModel(null, executionResult);
            }

            return responseModel;
        }
    }
}
