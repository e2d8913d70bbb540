#region

using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;

#endregion

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// This command represents the use case responsible for selecting an account.
    /// </summary>
    public interface ISelectAccountCommand : ICommand<IAccount, Task<SelectAccountResponseModel>>
    {
    }

    /// <summary>
    /// This command is responsible for switching the currently selected account.
    /// </summary>
    public class SelectAccountCommand : ISelectAccountCommand
    {
        private readonly ICommand<IAccount, Task<SwitchAccountForUser.ResponseModel>> _SwitchAccountCommand;
        private readonly ICommand<IAccount, Task<SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>> _SelectAccountAfterAccountSelectionIsPromptedCommand;

        /// <summary>
        /// Creates a new instance of the SelectAccountCommand class.
        /// </summary>
        /// <param name="selectAccountAfterAccountSelectionIsPromptedCommand">The command for selecting the account after account selection is prompted.</param>
        /// <param name="switchAccountCommand">The command for switching the account.</param>
        public SelectAccountCommand(ICommand<IAccount, Task<SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>> selectAccountAfterAccountSelectionIsPromptedCommand,
                                    ICommand<IAccount, Task<SwitchAccountForUser.ResponseModel>> switchAccountCommand)
        {
            if(selectAccountAfterAccountSelectionIsPromptedCommand == null)
                throw new ArgumentNullException("selectAccountAfterAccountSelectionIsPromptedCommand");
            if(switchAccountCommand == null)
                throw new ArgumentNullException("switchAccountCommand");

            _SelectAccountAfterAccountSelectionIsPromptedCommand = selectAccountAfterAccountSelectionIsPromptedCommand;
            _SwitchAccountCommand = switchAccountCommand;

            // Switching is the default mode; set this to false to use the selection made after the
            // account prompt.
            IsSwitchingAccount = true;
        }

        /// <summary>
        /// The command responsible for switching the current account.
        /// </summary>
        protected virtual ICommand<IAccount, Task<SwitchAccountForUser.ResponseModel>> SwitchAccountCommand
        {
            get
            {
                return _SwitchAccountCommand;
            }
        }

        /// <summary>
        /// The command responsible for selecting the account, once it has been prompted.
        /// </summary>
        protected virtual ICommand<IAccount, Task<SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>> SelectAccountAfterAccountSelectionIsPromptedCommand
        {
            get
            {
                return _SelectAccountAfterAccountSelectionIsPromptedCommand;
            }
        }

        /// <summary>
        /// Denotes whether the command should switch the account. Otherwise it selects the account.
        /// </summary>
        public bool IsSwitchingAccount { get; set; }

        /// <summary>
        /// Delegates to whichever inner command the current mode picks, so the answer can change
        /// when IsSwitchingAccount is toggled.
        /// </summary>
        public bool CanExecute(IAccount parameter)
        {
            if(IsSwitchingAccount)
            {
                return _SwitchAccountCommand.CanExecute(parameter);
            }
            else
            {
                return _SelectAccountAfterAccountSelectionIsPromptedCommand.CanExecute(parameter);
            }
        }

        /// <summary>
        /// Reads IsSwitchingAccount before awaiting, so a change during the await does not affect
        /// this call.
        /// </summary>
        public async Task<SelectAccountResponseModel> Execute(IAccount parameter)
        {
            SelectAccountResponseModel result = null;

            if(IsSwitchingAccount)
            {
                var response = await _SwitchAccountCommand.Execute(parameter).ConfigureAwait(false);
                // Exactly one half of the response is filled: the switch result, with the select
                // half set to null.
                result = new SelectAccountResponseModel(null, response);
            }
            else
            {
                // Here the select result is filled and the switch half is null, the reverse of the
                // branch above.
                result = new SelectAccountResponseModel(await _SelectAccountAfterAccountSelectionIsPromptedCommand.Execute(parameter).ConfigureAwait(false), null);
            }

            return result;
        }
    }
}
