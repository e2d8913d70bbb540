namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.CommandPattern;
    using Bellelin.TV.Application.ResponseModels;
    using static Bellelin.TV.Application.UseCases.RetrieveAccounts;
    using TaskBased = Bellelin.Core.CommandPattern.TaskBased;

    /// <summary>
    /// What <see cref="GetAccountsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetAccountsCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<GetAccountsResponseModel>>
    {
    }
}
