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
    /// This command represents the use case responsible for selecting the account after the account selection was prompted for the account.
    /// </summary>
    public interface ISelectAccountAfterAccountSelectionIsPromptedForUserCommand : ICommand<IAccount, Task<SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>>
    {
    }

    /// <summary>
    /// This command is responsible for the actual selection of the account, once it has been prompted.
    /// </summary>
    public class SelectAccountAfterAccountSelectionIsPromptedForUserCommand : ISelectAccountAfterAccountSelectionIsPromptedForUserCommand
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
        /// The application the account is selected for.
        /// </summary>
        protected readonly Application.Application _Application;

        /// <summary>
        /// Constructs a SelectAccountAfterAccountSelectionIsPromptedForUserCommand.
        /// </summary>
        /// <param name="application">The application the account is selected for.</param>
        /// <param name="readOnlyUserProvider">The read-only user containing the information for the user.</param>
        /// <param name="accountStorage">Contains the account that's currently selected.</param>
        public SelectAccountAfterAccountSelectionIsPromptedForUserCommand(Application.Application application, IReadOnlyUserProvider readOnlyUserProvider, IAccountStorage accountStorage)
        {
            // None of these are null-checked, so a missing dependency fails only inside the use
            // case.
            _Application = application;
            _ReadOnlyUserProvider = readOnlyUserProvider;
            _AccountStorage = accountStorage;
        }

        bool ICommand<IAccount, Task<SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>>.CanExecute(IAccount parameter)
        {
            // Any non-null account is accepted; further checks are left to the use case.
            return parameter != null;
        }

        Task<SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel> ICommand<IAccount, Task<SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>>.Execute(IAccount parameter)
        {
            // A fresh use case is created for each call, and the application instance is passed on
            // along with the storage.
            return new SelectAccountAfterAccountSelectionIsPromptedForUser(_Application, _ReadOnlyUserProvider, _AccountStorage).Execute(parameter);
        }
    }
}
