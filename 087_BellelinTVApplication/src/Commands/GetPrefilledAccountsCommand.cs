/*
 * Hands back a preset collection of accounts as a response model and reports itself executable
 * only once that collection has been set. The explicit members of the older result-command
 * interface and of the command-pattern interfaces all forward to the same protected CanExecute and
 * Execute. A caller such as GetAccountsCommand may therefore use either contract, and a subclass
 * overrides one place to change both.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    [Obsolete("2019-10-22 The ICommandWithResult will be removed in favor of the ICommand and IExecutionCapable of the Bellelin.Core.CommandPattern.")]
    public class GetPrefilledAccountsCommand : ICommandWithResult<GetPrefilledAccountsResponseModel>, global::Bellelin.Core.CommandPattern.ICommand<GetPrefilledAccountsResponseModel>, IExecutionCapable
    {
        /// <summary>
        /// Gets or sets an instance of one of <see cref="ICollection{IAccount}"/>.
        /// </summary>
        public virtual ICollection<IAccount> Accounts { get; set; }

        /// <inherit />
        protected virtual bool CanExecute() => Accounts != null;

        /// <inherit />
        protected virtual GetPrefilledAccountsResponseModel Execute() =>
            new GetPrefilledAccountsResponseModel{Result = new DomainModelResult<ICollection<IAccount>>(Accounts)};

        /// <summary>
        /// The gate only checks Accounts for null, so an empty collection still counts as
        /// executable.
        /// </summary>
        bool IExecutionCapable.CanExecute() => CanExecute();

        /// <summary>
        /// Execute does not recheck CanExecute; with Accounts null it wraps a null collection in
        /// the result.
        /// </summary>
        GetPrefilledAccountsResponseModel global::Bellelin.Core.CommandPattern.ICommand<GetPrefilledAccountsResponseModel>.Execute() => Execute();
        bool ICommandWithResult<GetPrefilledAccountsResponseModel>.CanExecute() => CanExecute();
        GetPrefilledAccountsResponseModel ICommandWithResult<GetPrefilledAccountsResponseModel>.Execute() => Execute();
    }
}
