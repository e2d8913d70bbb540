#region

using Bellelin.Core.Commands;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;

#endregion

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// This command is responsible for switching the currently selected account.
    /// </summary>
    public interface ISwitchAccountForUserCommand : ICommand<IAccount, Task<SwitchAccountForUser.ResponseModel>>
    {
    }

    /// <summary>
    /// This command is responsible for switching the currently selected account.
    /// </summary>
    public class SwitchAccountForUserCommand : ISwitchAccountForUserCommand
    {
        /// <summary>
        /// The user containing the user's information.
        /// </summary>
        protected readonly IReadOnlyUserProvider _ReadOnlyUserProvider;

        /// <summary>
        /// The account that's currently selected.
        /// </summary>
        protected readonly IAccountStorage _AccountStorage;

        /// <summary>
        /// Constructs a SwitchAccountForUserCommand.
        /// </summary>
        /// <param name="readOnlyUserProvider">The read-only user containing the information for the user.</param>
        /// <param name="accountStorage">Contains the account that's currently selected.</param>
        public SwitchAccountForUserCommand(IReadOnlyUserProvider readOnlyUserProvider, IAccountStorage accountStorage)
        {
            // These are not null-checked, so a null dependency surfaces only once the use case
            // runs.
            _ReadOnlyUserProvider = readOnlyUserProvider;
            _AccountStorage = accountStorage;
        }

        bool ICommand<IAccount, Task<SwitchAccountForUser.ResponseModel>>.CanExecute(IAccount parameter)
        {
            // The only requirement is a non-null account.
            return parameter != null;
        }

        Task<SwitchAccountForUser.ResponseModel> ICommand<IAccount, Task<SwitchAccountForUser.ResponseModel>>.Execute(IAccount parameter)
        {
            // A fresh use case is created for each call and shares the storage that holds the
            // selected account.
            return new SwitchAccountForUser(_ReadOnlyUserProvider, _AccountStorage).Execute(parameter);
        }
    }
}
