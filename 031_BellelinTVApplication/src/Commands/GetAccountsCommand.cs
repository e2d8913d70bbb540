#region

using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.UseCases;

#endregion

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Represents the command responsible for retrieving either prefilled accounts or accounts <see cref="IRetrieveAccountsCommand"/> for the current user.
    /// </summary>
    public interface IGetAccountsCommand : ICommandWithResult<Task<GetAccountsResponseModel>>
    {
    }

    /// <summary>
    /// This command is responsible for retrieving either prefilled accounts or accounts <see cref="IRetrieveAccountsCommand"/> for the current user.
    /// </summary>
    public class GetAccountsCommand : IGetAccountsCommand
    {
        private readonly ICommandWithResult<GetPrefilledAccountsResponseModel> _GetPrefilledAccountsCommand;
        private readonly ICommandWithResult<Task<RetrieveAccounts.ResponseModel>> _RetrieveAccountsCommand;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="getPrefilledAccountsCommand">The get pre filled accounts command command.</param>
        /// <param name="retrieveAccountsCommand">The retrieve accounts command.</param>
        /// <exception cref="ArgumentNullException">If either getPrefilledAccountsCommand or retrieveAccountsCommand is null.</exception>
        public GetAccountsCommand(ICommandWithResult<GetPrefilledAccountsResponseModel> getPrefilledAccountsCommand, ICommandWithResult<Task<RetrieveAccounts.ResponseModel>> retrieveAccountsCommand)
        {
            if(getPrefilledAccountsCommand == null)
                throw new ArgumentNullException("getPrefilledAccountsCommand");
            if(retrieveAccountsCommand == null)
                throw new ArgumentNullException("retrieveAccountsCommand");

            _GetPrefilledAccountsCommand = getPrefilledAccountsCommand;
            _RetrieveAccountsCommand = retrieveAccountsCommand;
        }

        /// <summary>
        /// The command to retrieve prefilled accounts.
        /// </summary>
        protected virtual ICommandWithResult<GetPrefilledAccountsResponseModel> GetPrefilledAccountsCommand
        {
            get
            {
                return _GetPrefilledAccountsCommand;
            }
        }

        /// <summary>
        /// The command to retrieve the accounts.
        /// </summary>
        protected virtual ICommandWithResult<Task<RetrieveAccounts.ResponseModel>> RetrieveAccountsCommand
        {
            get
            {
                return _RetrieveAccountsCommand;
            }
        }

        /// <summary>
        /// Always returns true; the choice between the two sources is made inside Execute.
        /// </summary>
        bool ICommandWithResult<Task<GetAccountsResponseModel>>.CanExecute()
        {
            return true;
        }

        async Task<GetAccountsResponseModel> ICommandWithResult<Task<GetAccountsResponseModel>>.Execute()
        {
            // Pre-filled accounts take precedence: when they are set, no lookup is made at all.
            if(_GetPrefilledAccountsCommand.CanExecute())
            {
                // This runs synchronously. Exactly one half of the response model is filled and
                // the other is null.
                var prefilledAccounts = _GetPrefilledAccountsCommand.Execute();

                return new GetAccountsResponseModel(prefilledAccounts, null);
            }

            // ConfigureAwait(false) means the continuation may run off the caller's context, so
            // the result must not touch UI state directly.
            var retrieveAccounts = await _RetrieveAccountsCommand.Execute().ConfigureAwait(false);

            return new GetAccountsResponseModel(null, retrieveAccounts);
        }
    }
}
